using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Display
{
	/// <summary>
	/// The type code lets a native handle be wrapped back as this class.
	/// </summary>
	[TypeCodeAttribute(4014)]
	public class HashLineSymbol : CartographicLineSymbol, IAlongLineSizeBehavior
	{
		public HashLineSymbol()
			: base(fmw.yzy(NativeRuntime.GetBridge()))
		{
		}

		internal HashLineSymbol(IntPtr handle)
			: base(handle)
		{
		}

		public Symbol HashSymbol
		{
			get
			{
				return HandleExtensions.ToObject<Symbol>(fmx.zaa(NativeRuntime.GetBridge(), this));
			}
			set
			{
				fmy.zac(NativeRuntime.GetBridge(), this, value);
			}
		}

		public double HashAngle
		{
			get
			{
				return fmz.zae(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fna.zag(NativeRuntime.GetBridge(), this, value);
			}
		}

		public double BeginOffset
		{
			get
			{
				return fnb.zai(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fnc.zak(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Explicit implementation: these members are reachable only through
		/// IAlongLineSizeBehavior. The behavior crosses as its int value.
		/// </summary>
		AlongLineSizeBehavior IAlongLineSizeBehavior.Behavior
		{
			get
			{
				return (AlongLineSizeBehavior)fnd.zam(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fne.zao(NativeRuntime.GetBridge(), this, (int)value);
			}
		}

		double IAlongLineSizeBehavior.MinSize
		{
			get
			{
				// Unlike the sibling accessors, MinSize goes through helpers that take only this
				// instance, not the runtime.
				return fnf.zaq(this);
			}
			set
			{
				fng.zas(this, value);
			}
		}

		double IAlongLineSizeBehavior.MaxSize
		{
			get
			{
				return fnh.zau(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fni.zaw(NativeRuntime.GetBridge(), this, value);
			}
		}
	}
}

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
			: base(fmw.yzy(NativeRuntime.snv()))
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
				return HandleExtensions.ToObject<Symbol>(fmx.zaa(NativeRuntime.snv(), this));
			}
			set
			{
				fmy.zac(NativeRuntime.snv(), this, value);
			}
		}

		public double HashAngle
		{
			get
			{
				return fmz.zae(NativeRuntime.snv(), this);
			}
			set
			{
				fna.zag(NativeRuntime.snv(), this, value);
			}
		}

		public double BeginOffset
		{
			get
			{
				return fnb.zai(NativeRuntime.snv(), this);
			}
			set
			{
				fnc.zak(NativeRuntime.snv(), this, value);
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
				return (AlongLineSizeBehavior)fnd.zam(NativeRuntime.snv(), this);
			}
			set
			{
				fne.zao(NativeRuntime.snv(), this, (int)value);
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
				return fnh.zau(NativeRuntime.snv(), this);
			}
			set
			{
				fni.zaw(NativeRuntime.snv(), this, value);
			}
		}
	}
}

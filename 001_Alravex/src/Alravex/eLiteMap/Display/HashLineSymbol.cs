/*
 * Wraps a native hash line symbol, with properties for the hash mark symbol, its angle and the
 * offset from the line's start. It also implements IAlongLineSizeBehavior, where MinSize is the
 * inherited Width and the other members are stored as separate native values.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Display
{
	[TypeCodeAttribute(4014)]
	public class HashLineSymbol : CartographicLineSymbol, IAlongLineSizeBehavior
	{
		/// <summary>
		/// Creates a new native object through the bridge; the internal constructor wraps an
		/// existing handle instead.
		/// </summary>
		public HashLineSymbol()
			: base(fmw.GetIntPtrNoArg8(NativeRuntime.GetBridge()))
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
				return HandleExtensions.ToObject<Symbol>(fmx.GetIntPtrValue7(NativeRuntime.GetBridge(), this));
			}
			set
			{
				fmy.HashLineSymbolSetHashSymbol(NativeRuntime.GetBridge(), this, value);
			}
		}

		public double HashAngle
		{
			get
			{
				return fmz.GetDoubleValue8(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fna.SetDoubleValue7(NativeRuntime.GetBridge(), this, value);
			}
		}

		public double BeginOffset
		{
			get
			{
				return fnb.GetDoubleValue9(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fnc.SetDoubleValue8(NativeRuntime.GetBridge(), this, value);
			}
		}

		AlongLineSizeBehavior IAlongLineSizeBehavior.Behavior
		{
			get
			{
				// The native integer is cast straight to the enum, and the setter writes the
				// enum's integer value.
				return (AlongLineSizeBehavior)fnd.GetIntValue8(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fne.SetIntValue7(NativeRuntime.GetBridge(), this, (int)value);
			}
		}

		double IAlongLineSizeBehavior.MinSize
		{
			get
			{
				// MinSize is not stored separately, so setting it changes Width and changing Width
				// changes MinSize.
				return this.Width;
			}
			set
			{
				this.Width = value;
			}
		}

		double IAlongLineSizeBehavior.MaxSize
		{
			get
			{
				return fnh.GetDoubleValue10(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fni.SetDoubleValue9(NativeRuntime.GetBridge(), this, value);
			}
		}
	}
}

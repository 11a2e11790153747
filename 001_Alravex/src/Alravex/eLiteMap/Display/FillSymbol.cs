/*
 * Exposes a native fill symbol's fill colour, which is packed as an RGBA integer, and its outline
 * symbol through the runtime bridge. Neither value is stored on the managed side.
 */
using System;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Display
{
	public class FillSymbol : Symbol
	{
		internal FillSymbol(IntPtr handle)
			: base(handle)
		{
		}

		public Color Color
		{
			get
			{
				// The stored integer is wrapped in a new Color; the setter writes back value.Rgba.
				return new Color(fms.GetObjectCount(NativeRuntime.GetBridge(), this));
			}
			set
			{
				fmt.SetObjectCount(NativeRuntime.GetBridge(), this, value.Rgba);
			}
		}

		public Symbol OutlineSymbol
		{
			get
			{
				return HandleExtensions.ToObject<Symbol>(fmu.GetObjectHandle(NativeRuntime.GetBridge(), this));
			}
			set
			{
				fmv.FillSymbolSetOutlineSymbol(NativeRuntime.GetBridge(), this, value);
			}
		}
	}
}

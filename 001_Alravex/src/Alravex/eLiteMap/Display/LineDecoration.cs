/*
 * Wraps a native line decoration. Its positions and flip flags are read and written per entry,
 * chosen by an integer index, and PerFeature is a single flag on the whole decoration.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Display
{
	[TypeCodeAttribute(4017)]
	public class LineDecoration : Decoration
	{
		internal LineDecoration(IntPtr handle)
			: base(handle)
		{
		}

		/// <summary>
		/// idx selects which entry's positions are read; the array is passed through from the
		/// bridge without any checks here.
		/// </summary>
		public double[] GetDecorationPositions(int idx)
		{
			return fnj.GetDoubleArrayAt1(NativeRuntime.GetBridge(), this, idx);
		}

		/// <summary>
		/// The whole position array for entry idx is written in one call.
		/// </summary>
		public void SetDecorationPositions(int idx, double[] positions)
		{
			fnk.SetDoubleArrayAt1(NativeRuntime.GetBridge(), this, idx, positions);
		}

		/// <summary>
		/// FlipFirst and FlipAll are separate flags, each with its own get and set for the same
		/// idx.
		/// </summary>
		public bool GetFlipFirst(int idx)
		{
			return fnl.GetBoolAt1(NativeRuntime.GetBridge(), this, idx);
		}

		public void SetFlipFirst(int idx, bool value)
		{
			fnm.SetBoolAt1(NativeRuntime.GetBridge(), this, idx, value);
		}

		public bool GetFlipAll(int idx)
		{
			return fnn.GetBoolAt2(NativeRuntime.GetBridge(), this, idx);
		}

		public void SetFlipAll(int idx, bool value)
		{
			fno.SetBoolAt2(NativeRuntime.GetBridge(), this, idx, value);
		}

		public bool PerFeature
		{
			get
			{
				return fnp.GetBoolValue5(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fnq.SetBoolValue6(NativeRuntime.GetBridge(), this, value);
			}
		}
	}
}

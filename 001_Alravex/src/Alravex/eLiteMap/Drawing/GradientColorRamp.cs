/*
 * A color ramp whose colors and discrete flag live on the native side; the parameterless
 * constructor creates a new native ramp.
 */
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.IO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Drawing
{
    public class GradientColorRamp : ColorRamp
    {
        public GradientColorRamp()
            : this(NativeRuntime.GetBridge().GradientColorRamp_Constructor()) { }

        internal GradientColorRamp(IntPtr handle)
            : base(handle) { }

        /// <summary>
        /// Converts between Color values and packed Rgba ints on every access, so the getter
        /// returns a fresh array each time and edits to it never reach the ramp; assign a new list
        /// instead.
        /// </summary>
        public IReadOnlyList<Color> Colors
        {
            get
            {
                var colors = NativeRuntime.GetBridge().GradientColorRamp_GetColors(this);
                return colors.Select(x => new Color(x)).ToArray();
            }
            set => NativeRuntime.GetBridge().GradientColorRamp_SetColors(this, value.Select(x => x.Rgba).ToArray());
        }
        public bool Discrete
        {
            get => NativeRuntime.GetBridge().GradientColorRamp_GetDiscrete(this);
            set => NativeRuntime.GetBridge().GradientColorRamp_SetDiscrete(this, value);
        }
    }
}

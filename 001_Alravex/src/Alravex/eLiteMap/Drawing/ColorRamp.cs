/*
 * The base for native color ramps; GetColor asks the native side for the packed color at a value.
 */
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.IO;
using System;

namespace Alravex.eLiteMap.Drawing
{
    public class ColorRamp : StreamSerialize
    {
        internal ColorRamp(IntPtr handle)
            : base(handle) { }
        public Color GetColor(double value) => new Color(NativeRuntime.GetBridge().ColorRamp_GetColor(this, value));
    }
}

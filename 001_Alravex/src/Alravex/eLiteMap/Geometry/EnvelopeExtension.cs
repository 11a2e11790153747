using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Provides extension functions for envelope
    /// </summary>
    public static class EnvelopeExtension
    {
        /// <summary>
        /// Indicates whether the envelope is a null envelope (all coordinates are NAN)
        /// </summary>
        /// <param name="envelope">The target instance of Envelope</param>
        /// <returns>true if the envelope is null or a null envelope; otherwise, false.</returns>
        public static bool IsNull(this Envelope envelope)
        {
            // A null answer from the native side counts as a null envelope, so the method returns
            // true.
            return NativeMethods.EnvelopeExtension.IsNull(NativeRuntime.GetBridge(), envelope) ?? true;
        }
    }
}

using System;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// The Z range of a multipatch layer
    /// </summary>
    public class EnvelopeZ
    {
        private double zMin;
        private double zMax;
        
        /// <summary>
        /// The minimum Z value.
        /// </summary>
        public double ZMin
        {
            get { return zMin; }
            set { zMin = value; }
        }

        /// <summary>
        /// The maximum Z value.
        /// </summary>
        public double ZMax
        {
            get { return zMax; }
            set { zMax = value; }
        }

        /// <summary>
        /// Indicates whether or not an envelope is null.
        /// </summary>
        public bool IsNull
        {
            // An envelope counts as empty when ZMin > ZMax; a fresh instance has both at 0 and is
            // therefore not empty but the range [0, 0].
            get { return ZMin > ZMax; }
        }

        /// <summary>
        /// Unite this envelope with another envelope to produce a third envelope.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public EnvelopeZ Union(EnvelopeZ other)
        {
            // Returns an existing instance rather than a copy when either side is empty, so the
            // caller may receive this or other itself.
            if (IsNull)
                return other;

            if (other.IsNull)
                return this;

            EnvelopeZ envelope = new EnvelopeZ();
            envelope.ZMin = Math.Min(ZMin, other.ZMin);
            envelope.ZMax = Math.Max(ZMax, other.ZMax);
            return envelope;
        }

        /// <summary>
        /// Expands this envelope by other envelope.
        /// </summary>
        /// <param name="other"></param>
        public void Expand(EnvelopeZ other)
        {
            // When this is empty, other is copied even if other is also empty, so the result stays
            // empty.
            if (IsNull)
            {
                ZMin = other.ZMin;
                ZMax = other.ZMax;
                return;
            }

            if (other.IsNull != true)
            {
                // Example: [2, 5] expanded by [-1, 3] becomes [-1, 5].
                ZMin = Math.Min(ZMin, other.ZMin);
                ZMax = Math.Max(ZMax, other.ZMax);
            }
        }
    }
}

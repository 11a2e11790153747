using System;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// The M value range of a layer
    /// </summary>
    public class EnvelopeM
    {
        private double mMin;
        private double mMax;
        
        /// <summary>
        /// The minimum M value.
        /// </summary>
        public double MMin
        {
            get { return mMin; }
            set { mMin = value; }
        }

        /// <summary>
        /// The maximum M value.
        /// </summary>
        public double MMax
        {
            get { return mMax; }
            set { mMax = value; }
        }

        /// <summary>
        /// Indicates whether or not an envelope is null.
        /// </summary>
        public bool IsNull
        {
            // An envelope counts as empty when MMin > MMax; a fresh instance has both at 0 and is
            // therefore not empty but the range [0, 0].
            get { return MMin > MMax; }
        }

        /// <summary>
        /// Unite this envelope with another envelope to produce a third envelope.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public EnvelopeM Union(EnvelopeM other)
        {
            // Returns an existing instance rather than a copy when either side is empty, so the
            // caller may receive this or other itself.
            if (IsNull)
                return other;

            if (other.IsNull)
                return this;

            EnvelopeM envelope = new EnvelopeM();
            envelope.MMin = Math.Min(MMin, other.MMin);
            envelope.MMax = Math.Max(MMax, other.MMax);
            return envelope;
        }

        /// <summary>
        /// Expands this envelope by other envelope.
        /// </summary>
        /// <param name="other"></param>
        public void Expand(EnvelopeM other)
        {
            // When this is empty, other is copied even if other is also empty, so the result stays
            // empty.
            if (IsNull)
            {
                MMin = other.MMin;
                MMax = other.MMax;
                return;
            }

            if (other.IsNull != true)
            {
                // Example: [2, 5] expanded by [-1, 3] becomes [-1, 5].
                MMin = Math.Min(MMin, other.MMin);
                MMax = Math.Max(MMax, other.MMax);
            }
        }
    }
}

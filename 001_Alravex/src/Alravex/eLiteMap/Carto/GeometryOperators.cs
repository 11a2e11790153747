using System;
using System.Globalization;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Carto
{
    internal static class GeometryOperators
    {
        /// <summary>
        /// Reads an envelope back from the text Envelope.ToString writes ("xmin,ymin;xmax,ymax", in
        /// the invariant culture). The context only names the map's spatial reference context; the
        /// text carries no spatial reference.
        /// </summary>
        internal static Envelope StringToEnvelope(string text, SpatialReferenceContext context)
        {
            string[] corners = text.Split(';');
            string[] min = corners[0].Split(',');
            string[] max = corners[1].Split(',');
            return new Envelope(
                double.Parse(min[0], CultureInfo.InvariantCulture), double.Parse(min[1], CultureInfo.InvariantCulture),
                double.Parse(max[0], CultureInfo.InvariantCulture), double.Parse(max[1], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The engine returns an extent as its four bounds (xmin, ymin, xmax, ymax). The context is
        /// the one the engine computed them in; the envelope itself carries no spatial reference.
        /// </summary>
        internal static Envelope ToEnvelope(this double[] bounds, SpatialReferenceContext context)
        {
            return new Envelope(bounds[0], bounds[1], bounds[2], bounds[3]);
        }

        /// <summary>
        /// The engine returns a point as its coordinates (x, y).
        /// </summary>
        internal static Point AsManaged(this double[] coordinates)
        {
            return new Point(coordinates);
        }
    }
}

/*
 * A row that also knows which field holds its geometry; Geometry looks that field up by name and
 * yields null when its value is not a Geometry.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using Alravex.eLiteMap.Geometry;

    using System.Collections.Generic;

    public class Feature
        : Row,
        IFeature
    {
        readonly string _geometryFieldName;

        internal Feature(string rowIdFieldName, string geometryFieldName, IReadOnlyDictionary<string, int> offsets, object[] values)
            : base(rowIdFieldName, offsets, values)
        {
            _geometryFieldName = geometryFieldName;
        }

        public Geometry Geometry => this[_geometryFieldName] as Geometry;
    }
}

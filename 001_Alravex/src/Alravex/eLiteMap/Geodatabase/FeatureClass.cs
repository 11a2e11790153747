/*
 * Feature class wrapper over a native handle that adds a spatial reference, shape field, extent,
 * geometry type and Z/M flags to Table. Rows read through the base table are built as Feature
 * objects by the CreateRow override, and GetFeature and GetFeatures narrow the base results down
 * to features. Before field values are written, FieldsPreprocessOverride reprojects each geometry
 * whose spatial reference differs from the class's own, then passes the values on to the shared
 * FieldsPreprocess step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geodatabase
{
  [TypeCodeAttribute(3002)]
  public abstract partial class FeatureClass : Table, IGeoDataset
  {
    private const string EXTRA_FIELD_Z = "__height";

    internal FeatureClass(IntPtr handle)
      : base(handle)
    { }

    public SpatialReference SpatialReference
    {
      get
      {
        var h = NativeRuntime.GetBridge().FeatureClass_getSpatialReference(this);
        // A zero handle means the class has no spatial reference, which is reported as null.
        return h != IntPtr.Zero ? HandleExtensions.ToObject<SpatialReference>(h) : null;
      }
    }

    public string ShapeFieldName => NativeRuntime.GetBridge().FeatureClass_getShapeFieldName(this);

    /// <summary>
    /// The envelope is given the class's spatial reference, which may be null.
    /// </summary>
    public Envelope Extent => NativeRuntime.GetBridge().FeatureClass_getEnvelope(this).ToEnvelope(SpatialReference);

    public Feature GetFeature(long oid)
    {
      // The as cast yields null rather than throwing when the row is not a Feature.
      return GetRow(oid) as Feature;
    }

    public IEnumerable<Feature> GetFeatures(string whereClause, IEnumerable<string> fieldNames = null, bool recycling = true)
    {
      return GetRows(whereClause, fieldNames, recycling).OfType<Feature>();
    }

    protected override Row CreateRow(IReadOnlyDictionary<string, int> index, object[] values)
    {
      return new Feature(OIDFieldName, ShapeFieldName, index, values);
    }

    public GeometryType GeometryType => (GeometryType)NativeRuntime.GetBridge().FeatureClass_getGeometryType(this);

    /// <summary>
    /// Reprojection works on a clone, so the caller's geometry object is left unchanged. A geometry
    /// without a spatial reference, or any geometry when the class has none, is kept as it is.
    /// </summary>
    protected override void FieldsPreprocessOverride(string[] fields, object[] values, SpatialReferenceContext spatialReferenceContext)
    {
      //如果Shape与要素集或要素类具有相同空间参考系统，则也不需要进行投影
      for (int i = 0; i < values.Length; i++)
        if (values[i] is Geometry.Geometry g)
        {
          //Geometry中的各个SpatialReference不是同一个对象
          SpatialReference coordSys = g.SpatialReference;
          if (coordSys != null && SpatialReference != null)
            if (!coordSys.Equals(SpatialReference))
            {
              g = g.Clone();
              g.Project(SpatialReference, spatialReferenceContext);
            }

          // This replaces the original geometry in the values array with the projected clone.
          values[i] = g;
        }

      // Runs after reprojection so that the shared preprocessing sees geometries already in the
      // class's spatial reference.
      FieldsPreprocess(fields, values, spatialReferenceContext);
    }

    internal override SpatialReference GetOutputSpatialReference(QueryFilter filter)
    {
      // The filter's resolved reference takes priority; with no filter, or a null result, the
      // class's own spatial reference is used.
      SpatialReference s = filter != null ? filter.ResolveSpatialReference(SpatialReference) : null;
      return s ?? SpatialReference;
    }

    /// <summary>
    /// The bool argument selects Z (true) or M (false) on the same bridge call.
    /// </summary>
    public bool HasZs => NativeRuntime.GetBridge().FeatureClass_hasZorM(this, true);

    public bool HasMs => NativeRuntime.GetBridge().FeatureClass_hasZorM(this, false);
  }
}

/*
 * Holds labeling settings that live in a native options object. Each property forwards to a
 * CartoPINVOKE getter or setter, so nothing is cached here. LabelRenderer reads and assigns an
 * instance as a whole. The public constructor creates a new native object, while the internal one
 * wraps a pointer that native code returned.
 */
using System;

namespace Alravex.eLiteMap.Carto
{
  using Engine;
  using Alravex.eLiteMap;

  /// <summary>
  /// Options para rotulagem.
  /// </summary>
  public class LabelingOptions : RefCountedNativeObject
  {
    /// <summary>
    /// LabelRenderer's LabelingOptions getter calls this only for a non-zero pointer and returns
    /// null otherwise, so this constructor never gets IntPtr.Zero from that path.
    /// </summary>
    internal LabelingOptions(IntPtr pObj) : base(pObj)
    {
    }

    /// <summary>
    /// Construtor. Cria uma nova instância de <see cref="LabelingOptions"/>.
    /// </summary>
    public LabelingOptions() : base(CartoPINVOKE.LabelingOptions_CreateIRWLabelingOptions())
    {
    }

    /// <summary>
    /// Gets/Sets the Duplicate Strategy.
    /// </summary>
    public DuplicateStrategy DuplicateStrategy
    {
      get
      {
        // Enums cross the native boundary as ints, and these casts are unchecked, so a number with
        // no matching name comes back as an unnamed enum value.
        return (DuplicateStrategy)CartoPINVOKE.LabelingOptions_get_duplicate_strategy(this);
      }
      set
      {
        CartoPINVOKE.LabelingOptions_duplicate_strategy(this, (int)value);
      }
    }

    /// <summary>
    /// Orientação da rotulagem.
    /// </summary>
    public LineLabelOrientation LineLabelOrientation
    {
      get { return (LineLabelOrientation)CartoPINVOKE.LabelingOptions_get_line_label_orientation(this); }
      set { CartoPINVOKE.LabelingOptions_line_label_orientation(this, (int)value); }
    }

    /// <summary>
    /// Gets/Sets the point label priorities.
    /// </summary>
    public int[] PointPriorities
    {
      // The getter returns an array and the setter takes one. There is no per-element access here,
      // so priorities change by assigning a full array.
      get { return CartoPINVOKE.LabelingOptions_get_point_priorities(this); }
      set { CartoPINVOKE.LabelingOptions_point_priorities(this, value); }
    }

    public bool PolygonAllowLabelOutside
    {
      get { return CartoPINVOKE.LabelingOptions_is_polygon_allow_labels_outside(this); }
      set { CartoPINVOKE.LabelingOptions_polygon_allow_labels_outside(this, value); }
    }

    public PolygonLabelPlacement PolygonLabelPlacement
    {
      get { return (PolygonLabelPlacement)CartoPINVOKE.LabelingOptions_get_polygon_label_placement(this); }
      set { CartoPINVOKE.LabelingOptions_polygon_label_placement(this, (int)value); }
    }

    public int Prioriry
    {
      get { return CartoPINVOKE.LabelingOptions_get_priority(this); }
      set { CartoPINVOKE.LabelingOptions_priority(this, value); }
    }

    public double PointOffset
    {
      get { return CartoPINVOKE.LabelingOptions_get_offset(this); }
      set { CartoPINVOKE.LabelingOptions_offset(this, value); }
    }

    public GeometryStrategy GeometryStrategy
    {
      get { return (GeometryStrategy)CartoPINVOKE.LabelingOptions_get_geometry_strategy(this); }
      set { CartoPINVOKE.LabelingOptions_geometry_strategy(this, (int)value); }
    }

    public Callout Callout
    {
      // HandleExtensions.ToObject turns the native handle into a Callout, and the setter passes
      // the wrapper back to native code.
      get { return HandleExtensions.ToObject<Callout>(CartoPINVOKE.LabelingOptions_callout_getter(this)); }
      set { CartoPINVOKE.LabelingOptions_callout_setter(this, value); }
    }

    public int AutoWrapLength
    {
      get { return CartoPINVOKE.LabelingOptions_get_auto_wrap_length(this); }
      set { CartoPINVOKE.LabelingOptions_auto_wrap_length(this, value); }
    }
  }
}

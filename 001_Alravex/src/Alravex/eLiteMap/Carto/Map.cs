/*
 * Wraps a native map object, forwarding most properties straight to NativeRuntime calls made with
 * this map's handle. Several values (the expanded flag, current and initial extents, UID and
 * identify template id and path) are kept as entries in the native property set reached through
 * Properties. Extents are stored there as strings and parsed back with the map's
 * SpatialReferenceContext, falling back to FullExtent when absent. Relations, layers and datasets
 * are paired with their native handles through attach and detach calls. Identify hands out lazily
 * built rows over a native hit collection, and KML export runs as a task with an optional
 * cancellable native handle.
 */
namespace Alravex.eLiteMap.Carto
{
  using Alravex.eLiteMap.Common;
  using Alravex.eLiteMap.Display;
  using Alravex.eLiteMap.Drawing;
  using Alravex.eLiteMap.Engine;
  using Alravex.eLiteMap.Geodatabase;
  using Alravex.eLiteMap.Geometry;
  using Alravex.eLiteMap.IO;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Threading;
  using System.Threading.Tasks;

  [TypeCode(5025)]
  public class Map : StreamSerialize
  {
    /// <summary>
    /// Created once in the constructor, so Relations returns the same collection instance on every
    /// read.
    /// </summary>
    private RelationCollection _relations;

    /// <summary>
    /// Each public constructor chains down to this one, so _relations is always set whichever way
    /// the map is created.
    /// </summary>
    internal Map(nint instance)
      : base(instance)
    {
      _relations = new RelationCollection(this);
    }

    /// <summary>
    /// Asks the native runtime for a new map and wraps the returned handle.
    /// </summary>
    public Map()
      : this(NativeRuntime.Current.MapCreate())
    {
    }

    internal static Map Create() => new Map();

    // Without a stored extent the map's full extent is used.
    private Envelope GetDefaultExtent() => FullExtent;

    private Envelope GetDefaultInitialExtent() => FullExtent;

    /// <summary>
    /// Creates a new native map first, then assigns it the string form of guid.
    /// </summary>
    public Map(Guid guid)
      : this()
    {
      CartoPINVOKE.RefCountedNativeObject_SetGuid(this, guid.ToString());
    }

    #region Private constants
    /// <summary>
    /// Keys of entries in the native property set behind Properties: the extent, UID and template
    /// entries hold strings, and Expanded holds a bool.
    /// </summary>
    private const string PropIdTemplateId = "TemplateId";
    private const string PropIdTemplatePath = "TemplatePath";
    private const string PropCurrentExtent = "CurrentExtent";
    private const string PropInitialExtent = "InitialExtent";
    private const string PropUid = "UID";
    private const string PropExpanded = "Expanded";
    #endregion

    #region Public properties
    /// <summary>
    /// Each read calls the native runtime and wraps the result in a new NativePropertyBag, or
    /// returns null when the native pointer is zero; accessors that index Properties twice
    /// therefore build two bags.
    /// </summary>
    public IDictionary<string, object> Properties
    {
      get
      {
        nint pPropertySet = NativeRuntime.Current.MapGetProperties(this);
        if (pPropertySet != IntPtr.Zero)
          return new NativePropertyBag(pPropertySet);
        else
          return null;
      }
    }

    public string Name
    {
      get { return NativeRuntime.Current.MapGetName(this); }
      set { NativeRuntime.Current.MapSetName(this, value); }
    }

    public bool IsExpanded
    {
      get
      {
        // A missing entry reads as false. A present entry is unboxed as bool, so a stored value of
        // another type throws InvalidCastException.
        return Properties.ContainsKey(PropExpanded) ? (bool)Properties[PropExpanded] : false;
      }

      set
      {
        // The write goes through the bag that Properties just built into the native property
        // set.
        Properties[PropExpanded] = value;
      }
    }

    public Envelope CurrentExtent
    {
      get
      {
        // The stored string is parsed with this map's SpatialReferenceContext; with no entry the
        // getter falls back to GetDefaultExtent.
        if (Properties.ContainsKey(PropCurrentExtent))
          return GeometryOperators.StringToEnvelope((string)Properties[PropCurrentExtent], SpatialReferenceContext);
        else
          return this.GetDefaultExtent();
      }

      set
      {
        // Stores the envelope's string form, which the getter later turns back into an Envelope
        // with StringToEnvelope.
        Properties[PropCurrentExtent] = value.ToString();
      }
    }

    public Envelope InitialExtent
    {
      get
      {
        if (Properties.ContainsKey(PropInitialExtent))
          return GeometryOperators.StringToEnvelope((string)Properties[PropInitialExtent], SpatialReferenceContext);
        else
          return this.GetDefaultInitialExtent();
      }

      set
      {
        Properties[PropInitialExtent] = value.ToString();
      }
    }

    public Envelope FullExtent
    {
      get
      {
        // The native extent is converted to a managed Envelope under the map's
        // SpatialReferenceContext on every read.
        return NativeRuntime.Current.MapGetFullExtentNoEmpty(this).ToEnvelope(SpatialReferenceContext);
      }

      set
      {
        // The native call takes only the four bounds, so the envelope's spatial reference is
        // applied separately afterwards and replaces the map's own.
        NativeRuntime.Current.MapSetFullExtent(this, value.XMin, value.YMin, value.XMax, value.YMax);
        SpatialReference = value.SpatialReference;
      }
    }

    public SpatialReference SpatialReference
    {
      get
      {
        // A zero pointer means the map has no spatial reference and yields null; otherwise each
        // read returns a new wrapper.
        nint instance = NativeRuntime.Current.MapGetSpatialReference(this);
        if (instance != IntPtr.Zero)
          return new SpatialReference(instance);
        else
          return null;
      }

      set
      {
        NativeRuntime.Current.MapSetFullSpatialReference(this, value);
      }
    }

    public Guid Uid
    {
      get
      {
        // Without a stored UID the result is a default Guid. A stored string that is not a GUID
        // makes Guid.Parse throw FormatException.
        return Properties.ContainsKey(PropUid) ? Guid.Parse((string)Properties[PropUid]) : new Guid();
      }

      set
      {
        Properties[PropUid] = value.ToString();
      }
    }

    public string IdentifyTemplateId
    {
      get
      {
        // A missing entry gives an empty string rather than null; the same holds for
        // IdentifyTemplatePath.
        return Properties.ContainsKey(PropIdTemplateId) ? (string)Properties[PropIdTemplateId] : string.Empty;
      }

      set
      {
        Properties[PropIdTemplateId] = value;
      }
    }

    public string IdentifyTemplatePath
    {
      get
      {
        return Properties.ContainsKey(PropIdTemplatePath) ? (string)Properties[PropIdTemplatePath] : string.Empty;
      }

      set
      {
        Properties[PropIdTemplatePath] = value;
      }
    }

    public double ReferenceScale
    {
      get { return NativeRuntime.Current.MapGetReferenceScale(this); }
      set { NativeRuntime.Current.MapSetReferenceScale(this, value); }
    }

    public IList<Layer> Layers
    {
      get
      {
        // Every read wraps the native layer list in a new LayerCollection and attaches it to this
        // map before returning it.
        return this.AttachToNativeObject(new LayerCollection(NativeRuntime.Current.MapGetLayers(this)));
      }
    }

    public Units Units
    {
      get { return (Units) NativeRuntime.Current.MapGetDisplayUnits(this); }
      set { NativeRuntime.Current.MapSetDisplayUnits(this, (int) value); }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Provides a filtered iterator that returns layers of the specified type.
    /// </summary>
    /// <typeparam name="T">The type of layers to return.</typeparam>
    /// <param name="onlyVisible">A value indicating whether or not to return only visible layers.</param>
    /// <param name="onlyValid">A value indicating whether or not to return only valid layers.</param>
    /// <returns>An iterator over a group of layers contained in the Map.</returns>
    public IEnumerable<T> SelectLayers<T>(bool onlyVisible = false, bool onlyValid = false) where T : Layer
    {
      // Type and flag filtering happen in FlattenLayers, which walks the current Layers
      // collection.
      return SequenceExtensions.FlattenLayers<T>(Layers, onlyVisible, onlyValid);
    }

    public IEnumerable<IdentifyRow> Identify(Point origin, DisplayTransformation transformation)
    {
      // ItemCount is read once, when the query is built. The query itself is deferred, so every
      // enumeration creates new rows that share this result handle and read their values from it
      // by index.
      IdentifyResultHandle results = new IdentifyResultHandle(NativeRuntime.Current.MapIdentify(this, origin.X, origin.Y, transformation));
      return
        from n in Enumerable.Range(0, results.ItemCount)
        select new NativeIdentifyRow(results, n);
    }

    public IEnumerable<IdentifyRow> Identify(Point origin, double tolerance, DisplayTransformation transformation)
    {
      // Same as the overload above, except that the native hit test is given an explicit search
      // tolerance.
      IdentifyResultHandle results = new IdentifyResultHandle(NativeRuntime.Current.MapIdentifyTol(this, origin.X, origin.Y, tolerance, transformation));
      return
        from n in Enumerable.Range(0, results.ItemCount)
        select new NativeIdentifyRow(results, n);
    }

    public Symbol MapOverlaySymbol
    {
      get
      {
        return HandleExtensions.ToObject<Symbol>(NativeRuntime.Current.MapGetOverlaySymbol(this));
      }

      set
      {
        // Only the null-to-null case is skipped. Any other assignment, even of the symbol already
        // set, updates the native map and raises OverlaySymbolChanged.
        if ((value == null) && (MapOverlaySymbol == null))
          return;

        // The native value is set before the event fires, so handlers that read MapOverlaySymbol
        // see the new symbol.
        NativeRuntime.Current.MapSetOverlaySymbol(this, value);
        NotifyOverlaySymbolChanged();
      }
    }

    public Symbol MapBackgroundSymbol
    {
      get
      {
        return HandleExtensions.ToObject<Symbol>(NativeRuntime.Current.MapGetBackgroundSymbol(this));
      }

      set
      {
        // Mirrors MapOverlaySymbol: a null written over a null is ignored, and every other
        // assignment raises BackgroundSymbolChanged.
        if ((value == null) && (MapBackgroundSymbol == null))
          return;

        NativeRuntime.Current.MapSetBackgroundSymbol(this, value);
        NotifyBackgroundSymbolChanged();
      }
    }

    public event EventHandler OverlaySymbolChanged;

    public event EventHandler BackgroundSymbolChanged;

    private void NotifyBackgroundSymbolChanged()
    {
      // The delegate is copied to a local, so an unsubscribe between the null check and the call
      // cannot leave a null to invoke.
      EventHandler handler = BackgroundSymbolChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    private void NotifyOverlaySymbolChanged()
    {
      EventHandler handler = OverlaySymbolChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }
    #endregion

    #region Native kml export
    /// <summary>
    /// Writes map to KML.
    /// </summary>
    /// <param name="fileName">KML file name.</param>
    /// <param name="queryParameters">Query parameters. See eLiteMap documentation for a full list of available properties.</param>
    /// <returns>The export result.</returns>
    public Task<int> ToKmlAsync(string fileName, IReadOnlyDictionary<string, object> queryParameters)
    {
      // No cancellation handle is passed, so the native export runs to completion; the task result
      // is the integer the native export returns.
      return Task.Factory.StartNew(() => MapToKml(fileName, queryParameters, null));
    }

    /// <summary>
    /// Writes map to KML.
    /// </summary>
    /// <param name="fileName">KML file name.</param>
    /// <param name="queryParameters">Query parameters. See eLiteMap documentation for a full list of available properties.</param>
    /// <param name="cancellationToken">Token that can be used to cancel kml generation process.</param>
    /// <returns>The export result.</returns>
    public Task<int> ToKmlAsync(string fileName, IReadOnlyDictionary<string, object> queryParameters, CancellationToken cancellationToken)
    {
      // Cancelling the token releases this handle, which is the one given to the native export.
      // The token also goes to StartNew, so a token already cancelled keeps MapToKml from starting
      // at all.
      RefCountedNativeHandle kmlOperation = new RefCountedNativeHandle();
      cancellationToken.Register(() => kmlOperation.ReleaseHandle4());

      return Task.Factory.StartNew(() => MapToKml(fileName, queryParameters, kmlOperation), cancellationToken);
    }

    /// <summary>
    /// Native caller for map to KML exporting.
    /// </summary>
    /// <param name="fileName">KML file name.</param>
    /// <param name="queryParameters">Query parameters. See eLiteMap documentation for a full list of available properties.</param>
    /// <param name="kmlOperation">Native handle used to cancel the export, or null.</param>
    /// <returns>The export result.</returns>
    private int MapToKml(string fileName, IReadOnlyDictionary<string, object> queryParameters, RefCountedNativeHandle kmlOperation)
    {
      // The query parameters are converted to a native property bag before the call; the native
      // return value becomes the task result.
      return NativeRuntime.Current.MapToKml(fileName, this, kmlOperation, queryParameters.ToPropertyBag());
    }
    #endregion

    public float Opacity
    {
      get { return NativeRuntime.Current.MapGetOpacity(this); }
      set { NativeRuntime.Current.MapSetOpacity(this, value); }
    }

    public ICollection<Relation> Relations
    {
      get
      {
        return _relations;
      }
    }

    #region Relation members
    internal int RelationCount
    {
      get
      {
        // The count is fetched from the native map on every access, never cached.
        return NativeRuntime.Current.MapGetRelationCount(this);
      }
    }

    internal Relation GetRelation(int index)
    {
      // The native relation at index is wrapped and attached to this map before being returned.
      return this.AttachToNativeObject(HandleExtensions.ToObject<Relation>(NativeRuntime.Current.MapGetRelation(this, index)));
    }

    internal bool RemoveRelation(Relation value)
    {
      // The managed wrapper is detached before the native removal; the method returns the native
      // call's result.
      DetachFromNativeObject(value.GetHandle(), false);
      return NativeRuntime.Current.MapRemoveRelation(this, value);
    }

    internal void ClearRelations()
    {
      // The count is read once, before the loop. Each relation handle is detached while it can
      // still be fetched by index, and only then is the native list cleared.
      for (int relationIndex = 0, relationCount = NativeRuntime.Current.MapGetRelationCount(this); relationIndex < relationCount; relationIndex++)
        DetachFromNativeObject(NativeRuntime.Current.MapGetRelation(this, relationIndex), true);
      NativeRuntime.Current.MapRelationClear(this);
    }

    internal void AddRelation(Relation value)
    {
      // Attaching comes before the native add, so the relation is paired with this map by the time
      // the native map holds it.
      this.AttachToNativeObject(value);
      NativeRuntime.Current.MapAddRelation(this, value);
    }
    #endregion

    public Layer MaskLayer
    {
      get { return HandleExtensions.ToObject<Layer>(NativeRuntime.Current.MapGetMaskLayer(this)); }
      set { NativeRuntime.Current.MapSetMaskLayer(this, value); }
    }

    public Channel MaskChannel
    {
      // Stored natively as an int and cast to and from the Channel enum.
      get { return (Channel)NativeRuntime.Current.MapGetMaskChannel(this); }
      set { NativeRuntime.Current.MapSetMaskChannel(this, (int)value); }
    }

    public bool InvertMask
    {
      get { return NativeRuntime.Current.MapGetInvertMask(this); }
      set { NativeRuntime.Current.MapSetInvertMask(this, value); }
    }

    public TimeExtent TimeExtent
    {
      get
      {
        // The native call returns two entries: index 0 is the start and index 1 the end, and
        // either may be null.
        DateTime?[] range = NativeRuntime.Current.MapGetTimeExtent(this);
        var result = TimeExtent.Create();
        result.From = range[0];
        result.To = range[1];
        return result;
      }
      set
      {
        // A null TimeExtent clears both ends by passing null for From and To.
        NativeRuntime.Current.MapSetTimeExtent(this, value == null ? (DateTime?)null : value.From, value == null ? (DateTime?)null : value.To);
      }
    }

    public SpatialReferenceContext SpatialReferenceContext
    {
      get
      {
        return HandleExtensions.ToCreatedObject<SpatialReferenceContext>(
          NativeRuntime.Current.MapGetSpatialReferenceContext(this),
          instance => new SpatialReferenceContext(instance));
      }

      set
      {
        NativeRuntime.Current.MapSetSpatialReferenceContext(this, value);
      }
    }

    public bool Pseudo3dEnabled
    {
      get { return NativeRuntime.Current.MapGetPseudo3dEnabled(this); }
      set { NativeRuntime.Current.MapSetPseudo3dEnabled(this, value); }
    }

    public static bool Pseudo3dEnabledByDefault
    {
      get { return NativeRuntime.Current.MapGetPseudo3dEnabledByDefault(); }
      // A static value taking no map argument, so it is not tied to any one map instance.
      set { NativeRuntime.Current.MapSetPseudo3dEnabledByDefault(value); }
    }

    public Layout[] Layouts
    {
      // The as cast yields null if the native result is not a Layout array.
      get { return NativeRuntime.Current.MapGetLayouts(this) as Layout[]; }
      set { NativeRuntime.Current.MapSetLayouts(this, value); }
    }

    /// <summary>
    /// A row holds only the shared hit collection and its index. Every property makes a fresh
    /// native call, so values are not cached, and the row keeps the collection alive for as long as
    /// it exists.
    /// </summary>
    internal class NativeIdentifyRow : IdentifyRow
    {
      private readonly NativeObject _native3dHitsCollection;
      private readonly int _native3dHitIndex;

      public NativeIdentifyRow(NativeObject native3dHitsCollection, int native3dHitIndex)
      {
        _native3dHitsCollection = native3dHitsCollection;
        _native3dHitIndex = native3dHitIndex;
      }

      public long OID
      {
        get { return NativeRuntime.Current.Native3dHitGetOID(_native3dHitsCollection, _native3dHitIndex); }
      }

      public string Caption
      {
        get { return NativeRuntime.Current.Native3dHitGetCaption(_native3dHitsCollection, _native3dHitIndex); }
      }

      public FeatureLayer FeatureLayer
      {
        get
        {
          nint pHitLayer = NativeRuntime.Current.Native3dHitGetFeatureLayer(_native3dHitsCollection, _native3dHitIndex);
          // Returns null when the hit has no feature layer; otherwise each read wraps the pointer
          // in a new FeatureLayer.
          return (pHitLayer != IntPtr.Zero) ? new FeatureLayer(pHitLayer) : null;
        }
      }

      public int Priority
      {
        get { return NativeRuntime.Current.Native3dHitGetPriority(_native3dHitsCollection, _native3dHitIndex); }
      }

      public double Distance
      {
        get { return NativeRuntime.Current.Native3dHitGetDistance(_native3dHitsCollection, _native3dHitIndex); }
      }

      public Point ClosestPoint
      {
        get { return NativeRuntime.Current.Native3dHitGetClosestPoint(_native3dHitsCollection, _native3dHitIndex).AsManaged(); }
      }
    }

    /// <summary>
    /// Ref-counted handle to a native hit collection. The parameterless constructor asks the
    /// runtime for a new collection, while the other wraps the one returned by an identify call.
    /// </summary>
    internal class IdentifyResultHandle : RefCountedNativeObject
    {
      public IdentifyResultHandle()
        : base(NativeRuntime.Current.Map3dHitsCreate())
      {
      }

      public IdentifyResultHandle(nint instance)
        : base(instance)
      {
      }

      public int ItemCount
      {
        // The count is queried natively on each access.
        get { return NativeRuntime.Current.Map3dHitsCount(this); }
      }
    }
  }
}

namespace Alravex.eLiteMap.Carto
{
  using Alravex.eLiteMap.Common;
  using Alravex.eLiteMap.Geodatabase;
  using Alravex.eLiteMap.Geometry;
  using Alravex.eLiteMap.Engine;
  using System;

  /// <summary>
  /// Represents a raster layer.
  /// </summary>
  [TypeCode(5011)]
  public class RasterLayer : DataLayer, IGeoLayer
  {
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="RasterLayer"/> class.
    /// </summary>
    public RasterLayer()
      : base(NativeRuntime.Current.RasterLayerCreate())
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RasterLayer"/> class.
    /// </summary>
    /// <param name="guid">The <see cref="Guid"/> of a layer.</param>
    public RasterLayer(Guid guid)
      : this()
    {
      // The layer is created natively first; the guid is passed to the native call in string form.
      CartoPINVOKE.RefCountedNativeObject_SetGuid(this, guid.ToString());
    }

    internal RasterLayer(nint instance)
      : base(instance)
    {
    }

    // The layer's data source is its related object under the same code FeatureLayer and
    // MapServiceLayer read their spatial reference and extent through.
    private static int DataSourceRelationIndex => EmbeddedArrayLoader.GetInt32(134);
    #endregion

    #region Public properties
    /// <summary>
    /// Gets the spatial reference for the layer.
    /// </summary>
    /// <value>The <see cref="SpatialReference"/> for the layer.</value>
    public SpatialReference SpatialReference
    {
      get
      {
        // The spatial reference comes from the related data source; a zero native handle gives
        // null.
        return this.ExecuteWithRelatedResult<SpatialReference>(DataSourceRelationIndex,
          source => HandleExtensions.ToCreatedObject<SpatialReference>(
            NativeRuntime.Current.DataSourceGetSpatialReference(source),
            instance => new SpatialReference(instance)));
      }
    }

    /// <summary>
    /// The extent of the layer.
    /// </summary>
    public Envelope Extent
    {
      // The extent is read from the related data source, not from the layer itself.
      get { return this.ExecuteWithRelatedResult<Envelope>(DataSourceRelationIndex, GetDataSourceExtent); }
    }

    /// <summary>
    /// Gets or sets the name of the dataset.
    /// </summary>
    /// <value>
    /// A <see cref="Name"/> object that refers to the dataset.
    /// </value>
    public Name DatasetName
    {
      get { return HandleExtensions.ToObject(NativeRuntime.Current.NetfLayerGetLocation(this)) as Name; }
      set { NativeRuntime.Current.NetfLayerSetLocation(this, value); }
    }

    /// <summary>
    /// Gets or sets the raster dataset.
    /// </summary>
    /// <value>The <see cref="RasterDataset"/> for the layer.</value>
    public RasterDataset Dataset
    {
      // The wrapper is tied to this layer, so the dataset stays alive with the layer.
      get { return this.AttachToNativeObject(NativeRuntime.Current.NetfLayerGetRasterDataset(this).ToRasterDataset()); }

      set
      {
        // The current dataset is validated before it is replaced.
        DetachFromNativeObject(NativeRuntime.Current.NetfLayerGetRasterDataset(this), true);

        // The native dataset is replaced before the new managed value is attached, so both sides
        // agree once the setter returns.
        NativeRuntime.Current.NetfLayerSetRasterDataset(this, value);

        this.AttachToNativeObject(value);
      }
    }

    /// <summary>
    /// Gets or sets the renderer to be used to display the layer.
    /// </summary>
    /// <value>The <see cref="RasterRenderer"/> used to display the layer.</value>
    public RasterRenderer Renderer
    {
      get { return HandleExtensions.ToObject(NativeRuntime.Current.NetfLayerGetRasterRenderer(this)) as RasterRenderer; }
      set { NativeRuntime.Current.NetfLayerSetRasterRenderer(this, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether to apply the bi-linear filtering algorithm.
    /// </summary>
    /// <value><c>true</c> to apply the bi-linear filtering algorithm; otherwise, <c>false</c>.</value>
    public bool ApplyBillinearFilter
    {
      get { return NativeRuntime.Current.NetfLayerGetApplyBilinearFilter(this); }
      set { NativeRuntime.Current.NetfLayerSetApplyBilinearFilter(this, value); }
    } 
    #endregion

    #region Public methods

    /// <summary>
    /// Creates a new instance of the <see cref="RasterLayer"/> class based on the given <see cref="RasterDataset" />.
    /// </summary>
    /// <param name="rasterDataset">The raster dataset.</param>
    /// <returns>An instance of <see cref="RasterLayer"/> class.</returns>
    public static RasterLayer FromRasterDataset(RasterDataset rasterDataset)
    {
      // Returns null when the native call creates no layer, and then nothing is attached.
      RasterLayer managedResult = HandleExtensions.ToCreatedObject<RasterLayer>(
        NativeRuntime.Current.RasterLayerFromRasterDataset(rasterDataset),
        instance => new RasterLayer(instance));

      // Ties the source dataset to the new layer so it is kept alive with it.
      if (managedResult != null)
        managedResult.AttachToNativeObject(rasterDataset);

      return managedResult;
    }

    #endregion

    #region Private methods

    private Envelope GetDataSourceExtent(RefCountedNativeObject source)
    {
      // The extent is read and converted in this layer's spatial reference.
      return cqd.ToEnvelope(NativeRuntime.Current.DataSourceGetExtent(source, SpatialReference), SpatialReference);
    }

    #endregion
  }
}

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// Query filter used to select rows from a Geodatabase.
    /// </summary>
    [TypeCodeAttribute(3003)]
    public class QueryFilter : Alravex.eLiteMap.Engine.RefCountedNativeObject
    {
        /// <summary>
        /// Creates a new instance of <see cref="QueryFilter"/>.
        /// </summary>
        public QueryFilter()
            : this(euy.GetPointerValue16(NativeRuntime.GetBridge()))
        {
        }

        internal QueryFilter(System.IntPtr noPtr)
            : base(noPtr)
        {
        }

        /// <summary>
        /// Clones the filter.
        /// </summary>
        public QueryFilter Clone()
        {
            // The native side produces the copy, and CreateClone decides which managed wrapper
            // type is built around the new handle.
            return HandleExtensions.ToCreatedObject<QueryFilter>(
                euz.GetPointerValue17(NativeRuntime.GetBridge(), this),
                CreateClone);
        }

        /// <summary>
        /// Adds the given field name to the subset of fields to return on rows.
        /// </summary>
        public void AddField(string field)
        {
            eva.QueryFilterAddField(NativeRuntime.GetBridge(), this, field);
        }

        /// <summary>
        /// Adds the given field name to the subset of fields to return on rows.
        /// </summary>
        public void AddField(Field field)
        {
            eva.QueryFilterAddField(NativeRuntime.GetBridge(), this, field.Name);
        }

        /// <summary>
        /// Adds the given fields to the subset of fields to return on rows.
        /// </summary>
        public void AddFields(System.Collections.Generic.IEnumerable<string> fields)
        {
            // Each name is added one at a time, so names added earlier stay on the filter
            // alongside these.
            foreach (var field in fields)
                evb.AddField(this, field);
        }

        /// <summary>
        /// Adds the given fields to the subset of fields to return on rows.
        /// </summary>
        public void AddFields(System.Collections.Generic.IEnumerable<Field> fields)
        {
            foreach (var field in fields)
                evb.AddField(this, field.Name);
        }

        /// <summary>
        /// Gets or sets the subset of fields to be returned on rows.
        /// </summary>
        /// <value>The fields.</value>
        public string[] Fields
        {
            get
            {
                return evc.QueryFilterGetFields(NativeRuntime.GetBridge(), this);
            }
            set
            {
                // Setting replaces the list: existing fields are cleared first, then each entry is
                // added in array order. An empty array leaves the filter with no fields.
                evd.ClearFields(this);

                for (var index = EmbeddedArrayLoader.GetInt32(0);
                     index < value.Length;
                     index += EmbeddedArrayLoader.GetInt32(1))
                    evb.AddField(this, value[index]);
            }
        }

        /// <summary>
        /// Clear all fields.
        /// </summary>
        public void ClearFields()
        {
            eve.QueryFilterClearFields(NativeRuntime.GetBridge(), this);
        }

        /// <summary>
        /// Adds the ID of a feature to select.
        /// </summary>
        public void AddOID(long oid)
        {
            evf.QueryFilterAddOID(NativeRuntime.GetBridge(), this, oid);
        }

        /// <summary>
        /// Adds the IDs of multiple features in one call.
        /// </summary>
        public void AddOIDs(System.Collections.Generic.IEnumerable<long> oids)
        {
            // Each ID is added one at a time, so IDs already on the filter are kept.
            foreach (var oid in oids)
                evg.AddOID(this, oid);
        }

        /// <summary>
        /// Clear the ID list.
        /// </summary>
        public void ClearOIDs()
        {
            evh.QueryFilterClearOIDs(NativeRuntime.GetBridge(), this);
        }

        /// <summary>
        /// Gets the the ID list. See the <see cref="AddOID(long)"/> and <see cref="ClearOIDs()"/> methods.
        /// </summary>
        public long[] OIDs
        {
            get
            {
                return evi.GetObjectIds(NativeRuntime.GetBridge(), this);
            }
            set
            {
                evj.SetObjectIds(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the the name of the field to filter features on.
        /// </summary>
        /// <value>The name of the field filter.</value>
        public string FilterField
        {
            get
            {
                return evl.GetStringValue5(NativeRuntime.GetBridge(), this);
            }
            set
            {
                evk.SetStringValue5(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the standard WHERE clause used to filter features.
        /// </summary>
        /// <value>The where clause.</value>
        public string WhereClause
        {
            get
            {
                return evn.GetStringValue6(NativeRuntime.GetBridge(), this);
            }
            set
            {
                evm.SetStringValue6(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the the value set in the input FreeText edit box.
        /// </summary>
        /// <value>The free text clause.</value>
        public string FreeTextClause
        {
            get
            {
                return evo.GetStringValue7(NativeRuntime.GetBridge(), this);
            }
            set
            {
                evp.SetStringValue7(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the the spatial reference of features selected by the filter.
        /// </summary>
        /// <value>The output spatial reference.</value>
        public Alravex.eLiteMap.Geometry.SpatialReference OutputSpatialReference
        {
            get
            {
                // The native spatial reference handle is wrapped into a managed object on every
                // read, so two reads can return different instances.
                return evr.ToObject(evq.GetPointerValue21(NativeRuntime.GetBridge(), this));
            }
            set
            {
                evs.SetObjectReference2(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the SQL ORDER or other clauses definition.
        /// </summary>
        /// <value>The SQL ORDER or other clauses definition.</value>
        public string PostfixClause
        {
            get
            {
                return evt.GetStringValue8(NativeRuntime.GetBridge(), this);
            }
            set
            {
                evu.SetStringValue8(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets the Schema Parameters of the filter.
        /// </summary>
        /// <value>The parameters of the filter.</value>
        public System.Collections.Generic.IDictionary<string, object> Parameters
        {
            get
            {
                // A new property bag wrapper is created around the native handle on each read.
                return HandleExtensions.ToCreatedObject<NativePropertyBag>(
                    evv.GetPointerValue22(NativeRuntime.GetBridge(), this),
                    (handle) => NativePropertyBagFactory.Create(handle));
            }
        }

        /// <summary>
        /// Gets the limit value.
        /// </summary>
        /// <value>The limit.</value>
        public long? Limit
        {
            get
            {
                // A native value of zero or less reads back as null. For example, setting Limit to
                // 0 and then reading it gives null, not 0.
                var limit = evw.GetLongValue(NativeRuntime.GetBridge(), this);

                return limit > EmbeddedArrayLoader.GetInt32(0)
                    ? limit
                    : default(long?);
            }
            set
            {
                // Null is stored as zero, which the getter turns back into null.
                evx.SetLongValue(NativeRuntime.GetBridge(), this, value ?? default);
            }
        }

        /// <summary>
        /// Gets the offset value.
        /// </summary>
        /// <value>The offset.</value>
        public long? Offset
        {
            get
            {
                // Like Limit, a native value of zero or less reads back as null.
                var offset = evy.GetLongValue2(NativeRuntime.GetBridge(), this);

                return offset > EmbeddedArrayLoader.GetInt32(0)
                    ? offset
                    : default(long?);
            }
            set
            {
                // Null is stored as zero, so clearing the offset and setting it to 0 behave the
                // same way.
                evz.SetLongValue2(NativeRuntime.GetBridge(), this, value ?? default);
            }
        }

        /// <summary>
        /// Gets or sets the the named fields to include in a free text query.
        /// </summary>
        /// <value>The free text fields.</value>
        public string[] FreeTextFields
        {
            get
            {
                return ewa.GetStringArrayValue(NativeRuntime.GetBridge(), this);
            }
            set
            {
                ewb.SetStringArrayValue(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the the query fields.
        /// </summary>
        /// <value>The query fields.</value>
        public System.Collections.Generic.IReadOnlyCollection<QueryField> QueryFields
        {
            get
            {
                return ewc.GetQueryFields(NativeRuntime.GetBridge(), this);
            }
            set
            {
                ewd.SetQueryFields(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the the spatial reference context for table processing to define the spatial
        /// reference of the table data.
        /// </summary>
        /// <value>
        /// The spatial reference of the table data.
        /// </value>
        public Alravex.eLiteMap.Geometry.SpatialReferenceContext SpatialReferenceContext
        {
            // The context is wrapped again from its native handle on each read.
            get =>
                HandleExtensions.ToCreatedObject<Alravex.eLiteMap.Geometry.SpatialReferenceContext>(
                    ewe.GetPointerValue23(NativeRuntime.GetBridge(), this),
                    (handle) => SpatialReferenceContextFactory.Create(handle));
            set
            {
                ewf.QueryFilterSetSpatialReferenceContext(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Gets or sets the the DISTINCT keyword for queries on feature tables.
        /// </summary>
        /// <value>The distinct keyword flag.</value>
        public bool Distinct
        {
            get
            {
                return ewg.GetBoolValue42(NativeRuntime.GetBridge(), this);
            }
            set
            {
                ewh.SetBoolValue42(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// When overridden in a derived class, transforms the filter geometry, if any, to the target spatial reference. The
        /// transformation will be done in place. If the filter geometry has no spatial reference, it will be default to <paramref name="targetSR"/>.
        /// </summary>
        /// <param name="targetSR">The target spatial reference.</param>
        /// <returns>The actual output spatial reference.</returns>
        internal virtual Alravex.eLiteMap.Geometry.SpatialReference ResolveSpatialReference(
            Alravex.eLiteMap.Geometry.SpatialReference targetSR)
        {
            // With no target, there is nothing to fall back on, so null is returned even if an
            // output spatial reference is set.
            if (targetSR is null)
                return default;

            var outputSR =
                this.OutputSpatialReference;

            // An explicit output spatial reference takes priority, and the target is used only
            // when none is set.
            if (outputSR is null)
                outputSR = targetSR;

            return outputSR;
        }

        /// <summary>
        /// Puts the filter into the spatial reference it is searched in, before the search.
        /// </summary>
        internal void ValidateFilter(Alravex.eLiteMap.Geometry.SpatialReference targetSR)
        {
            ResolveSpatialReference(targetSR);
        }

        /// <summary>
        /// Builds the managed wrapper for a cloned native handle. The postId value chooses between
        /// two wrapper factories.
        /// </summary>
        private QueryFilter CreateClone(
            System.IntPtr noPtr,
            int postId)
        {
            if (postId == EmbeddedArrayLoader.GetInt32(99))
                return
                    QueryFilterFactory.Create(noPtr);

            // On this path the clone also receives the managed-only geometry held by this
            // instance, because the native copy does not carry it.
            var filter = SpatialFilterFactory.Create(noPtr);

            filter.Geometry = ((SpatialFilter)(object)this).Geometry;

            return filter;
        }
    }

    /// <summary>
    /// Provides access to properties specific to a chosen raster dataset.
    /// </summary>
    [TypeCodeAttribute(3005)]
    public abstract class RasterDataset : Dataset, IGeoDataset
    {
        /// <summary>
        /// Matches the native search entry point. ThisCall is used, so the dataset handle arrives
        /// as the first argument.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(
            System.Runtime.InteropServices.CallingConvention.ThisCall)]
        private delegate System.IntPtr NativeCallback(System.IntPtr datasetHandle, System.IntPtr filterHandle);

        /// <summary>
        /// Retrieve a subset of the raster dataset's pixels for queried table records.
        /// </summary>
        public abstract PixelBlockCursor Search(
            RasterFilter filter);

        /// <summary>
        /// This field is initialized before any constructor body runs, so the pointer already
        /// exists when Initialize registers this instance with the native side.
        /// </summary>
        private System.IntPtr searchCallbackPointer =
            DelegatePointerFactory.Create(FunctionPointerBuilderFactory.Create().jrx<NativeCallback>(
                SearchCallback));
        internal RasterDataset(System.IntPtr noPtr)
            : base(noPtr)
        {
        }

        protected RasterDataset(
            string name,
            Workspace workspace,
            double resX,
            double resY,
            Alravex.eLiteMap.Geometry.Envelope extent,
            PixelFormat format,
            double noData)
            : base(System.IntPtr.Zero)
        {
            // Width, height and the native format code are all derived from the same PixelFormat
            // before they reach the native call.
            Initialize(name, workspace, resX, resY, extent, format.BandCount, format.BitsPerBand, (int)format.BandType, noData);
        }

        /// <summary>
        /// Gets the extent of the raster dataset.
        /// </summary>
        public Alravex.eLiteMap.Geometry.Envelope Extent =>
            cqd.ToEnvelope(
                ewm.RasterDatasetGetExtent(NativeRuntime.GetBridge(), this),
                this.SpatialReference);

        /// <summary>
        /// Gets the <see cref="SpatialReference" /> of the raster dataset.
        /// </summary>
        public Alravex.eLiteMap.Geometry.SpatialReference
            SpatialReference =>
            HandleExtensions.ToObject<Alravex.eLiteMap.Geometry.SpatialReference>(
                ewn.RasterDatasetGetSpatialReference(NativeRuntime.GetBridge(), this));

        /// <summary>
        /// Gets the pixel format of the raster dataset.
        /// </summary>
        public PixelFormat PixelFormat =>
            ewp.FromValues(
                ewo.RasterDatasetGetPixelFormat(NativeRuntime.GetBridge(), this));

        /// <summary>
        /// Gets the cell spacing in x (width) and y (height) of the raster dataset.
        /// </summary>
        public Alravex.eLiteMap.Geometry.Point
            Resolution =>
            ddy.FromArray(
                ewq.RasterDatasetGetResolution(
                    NativeRuntime.GetBridge(), this));

        /// <summary>
        /// Gets the pixel value that represents no data.
        /// </summary>
        public double NoData =>
            ewr.RasterDatasetGetNoData(NativeRuntime.GetBridge(), this);

        /// <summary>
        /// Called from native code to run the managed Search override. It must never throw across
        /// the native boundary, so every exception is reported and a zero handle is returned.
        /// </summary>
        private static System.IntPtr SearchCallback(
            System.IntPtr datasetHandle,
            System.IntPtr filterHandle)
        {
            try
            {
                var dataset = NativeHandles.GetGCHandle<RasterDataset>(datasetHandle);
                RasterFilter filter = null;

                // A zero filter handle means no filter, and Search then receives null.
                if (filterHandle != System.IntPtr.Zero)
                {
                    filter = RasterFilterFactory.Create();

                    // The native filter is read only inside this block. Its extent and its second
                    // property are copied into a new managed RasterFilter before the wrapper is
                    // disposed.
                    using (var nativeFilter = NativeWrapperFactory.Create(ChildHandleAccessor.Get(filterHandle, EmbeddedArrayLoader.GetInt32(1), EmbeddedArrayLoader.GetInt32(0) != 0)))
                    {
                        filter.Extent = cqd.ToEnvelope(
                                ewu.RasterFilterGetExtent(NativeRuntime.GetBridge(), nativeFilter),
                                null);

                        filter.PrefferedResolution = eww.RasterFilterGetResolution(NativeRuntime.GetBridge(), nativeFilter);
                    }
                }

                return esu.Allocate(
                    ewy.Search(dataset, filter),
                    EmbeddedArrayLoader.GetInt32(1));
            }
            catch (System.Exception exception)
            {
                ExceptionReporter.Report(NativeRuntime.GetBridge(), exception);

                return default;
            }
        }

        protected internal override int GetTypeId() =>
            EmbeddedArrayLoader.GetInt32(118);

        /// <summary>
        /// Turns a native handle into the matching managed dataset. The order is: an existing
        /// managed instance first, then a derived type, then a new NativeRasterDataset wrapper. It
        /// returns null when the handle does not resolve to a raster dataset.
        /// </summary>
        internal static RasterDataset FromHandle(
            System.IntPtr noPtr)
        {
            var rasterHandle = ChildHandleAccessor.Get(noPtr, EmbeddedArrayLoader.GetInt32(118), EmbeddedArrayLoader.GetInt32(0) != 0);

            if (rasterHandle != default)
            {
                var managedHandle = ChildHandleAccessor.Get(rasterHandle, EmbeddedArrayLoader.GetInt32(102), EmbeddedArrayLoader.GetInt32(0) != 0);

                // wvg is called on noPtr once the raster handle is obtained, on every path that
                // follows.
                NativeReleaser.Release(NativeRuntime.GetBridge(), noPtr);

                // When a managed instance is already linked to this raster, that instance is
                // returned, so managed subclasses keep their identity.
                if (managedHandle != default)
                {
                    NativeReleaser.Release(NativeRuntime.GetBridge(), rasterHandle);

                    return
                        NativeHandles.GetGCHandle<RasterDataset>(managedHandle);
                }

                var derivedHandle = ChildHandleAccessor.Get(rasterHandle, EmbeddedArrayLoader.GetInt32(119), EmbeddedArrayLoader.GetInt32(0) != 0);

                if (derivedHandle != default)
                {
                    NativeReleaser.Release(NativeRuntime.GetBridge(), rasterHandle);

                    return RasterCatalogFactory.Create(derivedHandle);
                }

                return HandleExtensions.ToCreatedObject<NativeRasterDataset>(
                    rasterHandle,
                    (handle) => NativeRasterDatasetFactory.Create(handle));
            }

            return null;
        }

        private void Initialize(
            string name,
            Workspace workspace,
            double resX,
            double resY,
            Alravex.eLiteMap.Geometry.Envelope extent,
            int format,
            int width,
            int height,
            double nodata)
        {
            // The handle is weak, so the native side does not keep this dataset alive on its own.
            var handle = GcHandleAllocator.Allocate(this, searchCallbackPointer, System.Runtime.InteropServices.GCHandleType.Weak);

            this.Handle = exa.RasterDatasetCreate(
                    NativeRuntime.GetBridge(),
                    handle,
                    name,
                    workspace,
                    resX,
                    resY,
                    extent.XMin,
                    extent.YMin,
                    extent.XMax,
                    extent.YMax,
                    format,
                    width,
                    height,
                    nodata,
                    extent.SpatialReference);
        }

        /// <summary>
        /// Gets a value indicating whether this instance can create pyramid.
        /// </summary>
        public bool CanCreatePyramid =>
            exb.RasterDatasetCanCreatePyramid(
                NativeRuntime.GetBridge(), this);

        /// <summary>
        /// Creates a pyramid and returns a raster dataset based on the found or created pyramid.
        /// </summary>
        /// <param name="pyramidDirectory">The directory where the pyramid resides or
        /// should be created. Defaults to <i>null</i>: The pyramid is expected in the
        /// same folder as the source. The value must be specified for raster datasets
        /// present as an archive.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The new raster dataset.</returns>
        public RasterDataset CreatePyramid(
            string pyramidDirectory,
            System.Threading.CancellationToken cancellationToken)
        {
            // The context handle is created before the native call so that cancelling the token
            // can reach the work already in progress through this handle.
            RefCountedNativeHandle pyramidHandle = ContextFactory.Create();

            cancellationToken.Register(() => ContextCleanup.Release(pyramidHandle));

            return exe.FromHandle(exd.RasterDatasetCreatePyramid(NativeRuntime.GetBridge(), this, pyramidHandle, pyramidDirectory));
        }

        /// <summary>
        /// Creates a pyramid and returns a raster dataset based on the found or created pyramid.
        /// </summary>
        /// <param name="pyramidDirectory">The directory where the pyramid resides or
        /// should be created. Defaults to <i>null</i>: The pyramid is expected in the
        /// same folder as the source. The value must be specified for raster datasets
        /// present as an archive.</param>
        /// <returns>
        /// The new raster dataset.
        /// </returns>
        public RasterDataset CreatePyramid(
            string pyramidDirectory) =>
            exf.CreatePyramid(this, pyramidDirectory,
                System.Threading.CancellationToken.None);

        /// <summary>
        /// Openes a raster dataset with default pixel type and no data value.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="pyramidDirectory">The directory where the pyramid resides or
        /// should be created. Defaults to <i>null</i>: The pyramid is expected in the
        /// same folder as the source. The value must be specified for raster datasets
        /// present as an archive.</param>
        /// <param name="extent">The extent.</param>
        /// <returns>Dateset.</returns>
        public static RasterDataset Open(
            string path,
            string pyramidDirectory = null,
            Alravex.eLiteMap.Geometry.Envelope extent =
                null)
        {
            // When no extent is given, a fixed default envelope built from embedded constants is
            // used in its place.
            if (extent is null)
                extent = TransformationFactory.Create(
                    EmbeddedArrayLoader.GetDouble(1),
                    EmbeddedArrayLoader.GetDouble(1),
                    EmbeddedArrayLoader.GetDouble(13),
                    EmbeddedArrayLoader.GetDouble(1),
                    null);

            return
                exe.FromHandle(
                    exg.RasterDatasetOpen(NativeRuntime.GetBridge(), path,
                        pyramidDirectory, extent.XMin, extent.YMin, extent.XMax, extent.YMax, extent.SpatialReference));
        }

        /// <summary>
        /// Gets or sets whether ECW raster decoding is enabled.
        /// </summary>
        public static bool ECWEnabled
        {
            get
            {
                // These switches are static and act on the native runtime as a whole, not on any
                // single dataset.
                return exh.RasterDatasetGetECWEnabled(NativeRuntime.GetBridge());
            }
            set
            {
                exi.RasterDatasetSetECWEnabled(
                    NativeRuntime.GetBridge(),
                    value);
            }
        }

        /// <summary>
        /// Gets or sets the ECW library path.
        /// </summary>
        /// <value>
        /// The ECW library path.
        /// </value>
        public static string ECWLibraryPath
        {
            get
            {
                return exj.RasterDatasetGetECWLibraryPath(NativeRuntime.GetBridge());
            }
            set
            {
                exk.RasterDatasetSetECWLibraryPath(
                    NativeRuntime.GetBridge(),
                    value);
            }
        }

        /// <summary>
        /// Gets or sets whether MrSID raster decoding is enabled.
        /// </summary>
        public static bool MrSIDEnabled
        {
            get
            {
                return exl.RasterDatasetGetMrSIDEnabled(NativeRuntime.GetBridge());
            }
            set
            {
                exm.RasterDatasetSetMrSIDEnabled(
                    NativeRuntime.GetBridge(),
                    value);
            }
        }

        /// <summary>
        /// Gets or sets the MrSID library path.
        /// </summary>
        public static string MrSIDLibraryPath
        {
            get
            {
                return exn.RasterDatasetGetMrSIDLibraryPath(
                    NativeRuntime.GetBridge());
            }
            set
            {
                exo.RasterDatasetSetMrSIDLibraryPath(
                    NativeRuntime.GetBridge(),
                    value);
            }
        }

    }
}

using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Layer class
    /// </summary>
    public abstract class Layer : StreamSerialize, INotifyPropertyChanged
    {
        /// <summary>
        /// Identify template file path
        /// </summary>
        private const string IdentifyTemplatePathKey = @"TemplatePath";
        /// <summary>
        /// Extension type
        /// </summary>
        private const string ExtensionTypeKey = @"EXTTYPE";
        /// <summary>
        /// Layer id
        /// </summary>
        private const string IdKey = @"UID";

        /// <summary>
        /// Is identifiable
        /// </summary>
        private bool _isIdentifiable;

        /// <summary>
        /// The constructor for internal use. 
        /// </summary>
        /// <param name="obj">The object reference for native.</param>
        internal Layer(IntPtr obj) : base(obj)
        {
        }

        // The engine instance the native layer entries take first.
        private static NativeEngineBridge Controller => NativeRuntime.GetBridge();

        /// <summary>
        /// Gets or sets the name of the layer.
        /// </summary>
        public string Name
        {
            get { return NativeLayer.Name(Controller, this); }
            set
            {
                NativeLayer.SetName(Controller, this, value);
                OnPropertyChanged(nameof (Name));
            }
        }

        /// <summary>
        /// Gets the unique identifier of the current layer.
        /// </summary>
        public string Uid
        {
            get { return NativeLayer.Uid(Controller, this); }
            protected set { NativeLayer.SetUid(Controller, this, value); }
        }

        /// <summary>
        /// Property for set identifable or not.
        /// </summary>
        public virtual bool IsIdentifaible
        {
            // Kept only in this managed object and never passed to native code, so a wrapper for
            // the same native layer got again starts with false.
            get { return _isIdentifiable; }
            set { _isIdentifiable = value; }
        }

        /// <summary>
        /// Gets or sets Identify template file path.
        /// </summary>
        public string IdentifyTemplatePath
        {
            // Reads back an empty string, never null, when no template path has been stored under
            // the key.
            get { return Properties.ContainsKey(IdentifyTemplatePathKey) ? (string)Properties[IdentifyTemplatePathKey] : string.Empty; }
            // Writes through the Properties dictionary, so if the native side has no property
            // store (Properties returns null) this setter throws.
            set { Properties[IdentifyTemplatePathKey] = value; }
        }

        /// <summary>
        /// Gets and sets the maximum scale of the layer. 
        /// </summary>
        public Double MaximumScale
        {
            get { return NativeLayer.MaximumScale(Controller, this); }
            set
            {
                NativeLayer.SetMaximumScale(Controller, this, value);
                OnPropertyChanged(nameof (MaximumScale));
            }
        }

        /// <summary>
        /// Gets and sets the minimum scale of the layer. 
        /// </summary>
        public Double MinimumScale
        {
            get { return NativeLayer.MinimumScale(Controller, this); }
            set
            {
                NativeLayer.SetMinimumScale(Controller, this, value);
                OnPropertyChanged(nameof (MinimumScale));
            }
        }

        /// <summary>
        /// Gets the collection of layer properties in which user can data is stored and ready to be accessed via this vector.
        /// </summary>
        public IDictionary<String, Object> Properties
        {
	        get
	        {
                IntPtr intPtr = NativeLayer.Properties(Controller, this);
                // A zero native handle means the layer has no property store and yields null, so
                // callers must check for null before indexing.
                return intPtr != IntPtr.Zero ? new NativePropertyBag(intPtr) : null;
	        }
        }

        /// <summary>
        /// Returns whether this layer is active at the given scale.
        /// </summary>
        /// <param name="scale">Scale</param>
        /// <returns>Active or not at given scale</returns>
        public Boolean IsActiveOnScale(Double scale)
        {
            return NativeLayer.IsActiveOnScale(Controller, this, scale);
        }

        /// <summary>
        /// Gets or sets whether the layer is expanded and details are shown.
        /// </summary>
        public Boolean IsExpanded
        {
            get { return NativeLayer.IsExpanded(Controller, this); }
            set
            {
                NativeLayer.SetIsExpanded(Controller, this, value);
                OnPropertyChanged(nameof (IsExpanded));
            }
        }

        /// <summary>
        /// Gets whether this layer is valid.
        /// </summary>
        public bool IsValid
        {
	        get { return NativeLayer.IsValid(Controller, this); }
        }

        /// <summary>
        /// Gets and sets whether the layer is activated and can be shown on the current window.
        /// </summary>
        public Boolean IsVisible
        {
            get { return NativeLayer.IsVisible(Controller, this); }
            set
            {
                NativeLayer.SetIsVisible(Controller, this, value);
                OnPropertyChanged(nameof (IsVisible));
            }
        }
        /// <summary>
        /// Gets and sets the ID of the map layer, which uses to identify this layer and handle related events.
        /// </summary>
        public Int32 Id
        {
            get { return NativeLayer.Id(Controller, this); }
            set { NativeLayer.SetId(Controller, this, value); }
        }

        /// <summary>
        /// Imports features from KML file.
        /// </summary>
        /// <param name="fileName">KML file name</param>
        /// <param name="output">Output workspace</param>
        /// <param name="featureClassPrefix">Prefix for feature classes</param>
        /// <param name="splitFeatureClasses">Split feature classes</param>
        /// <returns>Task of KmlImportResult</returns>
        public static Task<KmlImportResult> FromKmlAsync(String fileName, Workspace output, String featureClassPrefix = @"", Boolean splitFeatureClasses = false)
        {
            // Passes no native context, so once the import starts it cannot be stopped; use the
            // overload with a token for that.
            return Task.Factory.StartNew(() =>
                                         Import(fileName, output,
                                            null, featureClassPrefix,
                                            splitFeatureClasses));
        }

        /// <summary>
        /// Imports features from KML file.
        /// </summary>
        /// <param name="fileName">KML file name</param>
        /// <param name="output">Output workspace</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <param name="featureClassPrefix">Prefix for feature classes</param>
        /// <param name="splitFeatureClasses">Split feature classes</param>
        /// <returns>Task of KmlImportResult</returns>
        public static Task<KmlImportResult> FromKmlAsync(String fileName, Workspace output, CancellationToken cancellationToken,
            String featureClassPrefix = @"", Boolean splitFeatureClasses = false)
        {
            // The context is created up front so the registration below can release it when the
            // token is cancelled, which lets the native import stop while it is still running.
            RefCountedNativeHandle context = new RefCountedNativeHandle();
            // If the token is already cancelled, Register runs the release at once on this thread,
            // before the task is queued.
            cancellationToken.Register(() => context.ReleaseHandle4());
            // Passing the token to StartNew also keeps the task from starting when it is cancelled
            // before being scheduled.
            return Task.Factory.StartNew(() => 
				Import(fileName, 
                       output, context, 
                       featureClassPrefix, 
                       splitFeatureClasses), 
                       cancellationToken);
        }

        /// <summary>
        /// Imports features from KML file.
        /// </summary>
        /// <param name="fileName">KML file name</param>
        /// <param name="output">Output workspace</param>
        /// <param name="context">Native context that allows the import to be cancelled, or null</param>
        /// <param name="featureClassPrefix">Prefix for feature classes</param>
        /// <param name="splitFeatureClasses">Split feature classes</param>
        private static KmlImportResult Import(String fileName, Workspace output, RefCountedNativeHandle context, String featureClassPrefix, Boolean splitFeatureClasses)
        {
            KmlImportResult result;
            // The context may be null, which is how the overload without a token asks for an
            // import that cannot be cancelled.
            IntPtr importResult = NativeLayer.KmlImport(Controller, fileName, output, context, featureClassPrefix, splitFeatureClasses);
            try
            {
                // Both values are read before the native result is destroyed, because the handles
                // are no longer valid afterwards.
                int total = NativeLayerImportResult.Total(Controller, importResult);
                IntPtr layer = NativeLayerImportResult.Layer(Controller, importResult);
                result = new KmlImportResult
                {
                    TotalFeatureCount = total,
                    Layer = HandleExtensions.ToObject<Layer>(layer)
                };
            }
            finally
            {
                // Runs even if reading the total or converting the layer throws, so the native
                // result is never leaked.
                NativeLayerImportResult.Destroy(Controller, importResult);
            }
            return result;
        }

        /// <summary>
        /// Exports layer feature in a KML file.
        /// </summary>
        /// <param name="fileName">Output filename</param>
        /// <param name="queryParameters">Query parameters</param>
        /// <returns>Task&lt;System.Int32&gt;</returns>
        public Task<Int32> ToKmlAsync(string fileName, IReadOnlyDictionary<String, Object> queryParameters)
        {
            // KML export is done at map level, so a temporary map is built with this layer's
            // spatial reference so that output coordinates match the layer.
            Map map = Map.Create();
            map.SpatialReference = (this as IGeoLayer)?.SpatialReference;
            // Adding the layer to the temporary map also attaches it to that map's collection.
            map.Layers.Add(this);
            return map.ToKmlAsync(fileName, queryParameters);
        }

        /// <summary>
        /// Exports layer feature in a KML file.
        /// </summary>
        /// <param name="fileName">Output filename</param>
        /// <param name="queryParameters">Query parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task&lt;System.Int32&gt;</returns>
        public Task<Int32> ToKmlAsync(string fileName, IReadOnlyDictionary<String, Object> queryParameters, CancellationToken cancellationToken)
        {
            Map map = Map.Create();
            map.SpatialReference = (this as IGeoLayer)?.SpatialReference;
            map.Layers.Add(this);
            return map.ToKmlAsync(fileName, queryParameters, cancellationToken);
        }

        /// <summary>
        /// Raised when a property of this object has been changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method that raises the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">The name of the property that was changed</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Returns early when nobody is subscribed. The handler is read twice, so a subscriber
            // that leaves between the check and the call can cause a null reference on another
            // thread.
            if (PropertyChanged == null) return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets or sets opacity of this layer (0.0 is totally transparent, 1.0 - completely opaque).
        /// </summary>
        public Single Opacity
        {
            get { return NativeLayer.Opacity(Controller, this); }
            // Unlike Name and the scale properties, this setter raises no PropertyChanged, so
            // bound views are not told about opacity changes; the same is true of ReferenceScale,
            // BlendMode and Id.
            set { NativeLayer.SetOpacity(Controller, this, value); }
        }

        /// <summary>
        /// Gets or sets a reference scale (e.g. 1:4000). The layer will be drawn with the specified scale.
        /// </summary>
        public Double ReferenceScale
        {
            get { return NativeLayer.ReferenceScale(Controller, this); }
            set { NativeLayer.SetReferenceScale(Controller, this, value); }
        }

        /// <summary>
        /// Gets or sets blend mode for this layer.
        /// </summary>
        public BlendMode BlendMode
        {
            get { return (BlendMode)NativeLayer.BlendMode(Controller, this); }
            // The enum crosses to native code as its Int32 value, so the BlendMode members must
            // keep their numeric values in line with the native side.
            set { NativeLayer.SetBlendMode(Controller, this, (Int32)value); }
        }
    }
}

/*
 * Abstract base for choosing where a new object goes: a layer of the project package, a layer of a
 * chosen package file, or a new layer in a created file. Subclasses supply SetGPKGLayers, which
 * fills the two layer-name caches, and CheckNewLayerName; CreateFeatureInLayerViewModel does the
 * check through ValidateNewLayerName. The enablement properties are computed from those caches,
 * from the cancellation source, which is non-null while a load runs, and from the source flags.
 * Most setters raise PropertyChanged only on a real change, and some call a private callback
 * first. Errors are kept per property for INotifyDataErrorInfo.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Threading;
    using AlravexGeodatabase = Alravex.eLiteMap.Geodatabase;
    using ObriNo.CarryMap.Client.Desktop.Models;
    using ObriNo.CarryMap.Client.Desktop.Views;
    using Microsoft.Win32;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using ObriNo.CarryMap.Client.Desktop.Resources.LocalResources;
    using AlravexGeometry = Alravex.eLiteMap.Geometry;
    using System.Windows;
    using System.Runtime.CompilerServices;
    using ObriNo.CarryMap.Client.Desktop.Extensions;

    internal abstract partial class ObjectsManipulationViewModel : AppViewModelBase, INotifyDataErrorInfo
    {
        protected AlravexGeometry.GeometryType _geometryType;
        /// <summary>
        /// A null value means no layer load is running; the enablement properties read it that way.
        /// </summary>
        protected CancellationTokenSource _cancelTokenSource;

        private string _layerNameMapLayers;
        private string _layerNameSelectFile;
        private string _layerNameCreateFile;
        private LayerInfo _selectedGPKG_MapLayers;
        private LayerInfo _selectedGPKG_SelectFile;

        /// <summary>
        /// A name must start with an ASCII letter, followed by letters, digits or underscores. For
        /// example, "roads_2" passes, while "2roads" and "my layer" fail; accented letters also
        /// fail.
        /// </summary>
        protected Regex pattern = new Regex(@"^[A-Za-z][A-Za-z0-9_]*$");
        private readonly ValidationRule _selectFileValidationRule;

        private readonly ValidationRule _createFileValidationRule;

        private readonly ObservableCollection<LayerInfo> _projectGPKGLayers;

        private readonly ObservableCollection<LayerInfo> _selectedGPKGLayers;

        /// <summary>
        /// The setter calls this with the new value before raising PropertyChanged. When it is
        /// null, the call is skipped.
        /// </summary>
        private Action<LayerInfo> SelectedLayerChanged;

        private Action<string> NewLayerNameChanged;

        private Action<LayerSourceEnum> GPKGSourceTypeChanged;

        private Action<bool> IsInsertEnabledChanged;

        protected bool _isAllCachedProjectGPKG;
        protected bool _isNewSelectedGPKG;
        /// <summary>
        /// Both caches are null until loaded, and a null cache disables source switching and layer
        /// selection. The cache that a duplicate-name check uses is picked by IsMapLayers.
        /// </summary>
        protected List<LayerInfo> _cachedProjectGPKGLayerNames;
        protected List<LayerInfo> _cachedSelectedGPKGLayerNames;
        protected LayerSourceEnum _mapLayersSourceType;
        protected LayerSourceEnum _selectFileSourceType;
        protected LayerSourceEnum _createFileSourceType;
        protected string _outputGpkgFilePath;

        private bool _isInsertEnabled;

        protected abstract Task SetGPKGLayers(string gpkgPath, CancellationToken token, bool _cached = false);

        protected abstract void CheckNewLayerName(string layerName);

        bool _firstSetNewLayerName = true;

        /// <summary>
        /// This shares its backing field with OutputGpkgFilePath, so setting either one changes
        /// both, and neither raises a notice.
        /// </summary>
        public string NewGpkgFilePath
        {
            get
            {
                return _outputGpkgFilePath;
            }
            set
            {
                _outputGpkgFilePath = value;
            }
        }

        /// <summary>
        /// Only select-file mode can enable this. While a load runs it stays enabled even before
        /// the path is valid.
        /// </summary>
        public bool IsWriteNameEnabled
        {
            get
            {
                return IsSelectFile && (IsSelectFileValidPath || _cancelTokenSource != null);
            }
        }

        /// <summary>
        /// Both caches must be loaded and no load may be running. Map-layer mode and select-file
        /// mode both need IsSelectFileValidPath.
        /// </summary>
        public bool IsSelectLayerEnabled
        {
            get
            {
                return _cachedProjectGPKGLayerNames != null &&
                    _cachedSelectedGPKGLayerNames != null &&
                        _cancelTokenSource == null &&
                        ((IsMapLayers && IsSelectFileValidPath) ||
                        (IsSelectFile && IsSelectFileValidPath));
            }
        }

        /// <summary>
        /// This calls Any on the cache of the active mode, so that cache must be non-null whenever
        /// its mode and a valid path hold.
        /// </summary>
        public bool IsSelectedGPKGLayersAny
        {
            get
            {
                return (IsMapLayers && IsSelectFileValidPath && _cachedProjectGPKGLayerNames.Any()) ||
                            (IsSelectFile && IsSelectFileValidPath && _cachedSelectedGPKGLayerNames.Any());
            }
        }

        /// <summary>
        /// Source switching is off while a load is running or the caches are empty.
        /// </summary>
        public bool IsSourcesEnabled
        {
            // These are the same three conditions that open IsSelectLayerEnabled, without the path
            // test.
            get
            {
                if (_cachedProjectGPKGLayerNames != null &&
                    _cachedSelectedGPKGLayerNames != null &&
                        _cancelTokenSource == null)
                {
                    // The desktop client is never a mobile context.
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool IsInsertEnabled
        {
            get
            {
                return _isInsertEnabled;
            }
        }

        public ValidationRule SelectFileValidationRule
        {
            get
            {
                return _selectFileValidationRule;
            }
        }

        public ValidationRule CreateFileValidationRule
        {
            get
            {
                return _createFileValidationRule;
            }
        }

        public ObservableCollection<LayerInfo> ProjectGPKGLayers
        {
            get
            {
                return _projectGPKGLayers;
            }
        }

        public ObservableCollection<LayerInfo> SelectedGPKGLayers
        {
            get
            {
                return _selectedGPKGLayers;
            }
        }

        public string OutputGpkgFilePath
        {
            get
            {
                return _outputGpkgFilePath;
            }
            set
            {
                _outputGpkgFilePath = value;
            }
        }

        string _newGpkgFilePath;

        /// <summary>
        /// This reads _newGpkgFilePath, not the field behind NewGpkgFilePath.
        /// </summary>
        public string DefaultGPKGPath
        {
            get
            {
                return _newGpkgFilePath;
            }
        }

        public LayerSourceEnum GPKGSourceType
        {
            get
            {
                return _GPKGSourceType;
            }
            set
            {
                // Assigning the current value does nothing. A new value reaches the callback
                // before the change notice.
                if (_GPKGSourceType != value)
                {
                    _GPKGSourceType = value;
                    if (GPKGSourceTypeChanged != null)
                    {
                        GPKGSourceTypeChanged(_GPKGSourceType);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("GPKGSourceType"));
                }
            }
        }
        LayerSourceEnum _GPKGSourceType;

        public string NewLayerName
        {
            get
            {
                return _newLayerName;
            }
            // The name is stored before CheckNewLayerName runs, so validation and ErrorsChanged
            // handlers already see the new value. The callback runs next, then PropertyChanged.
            set
            {
                if (_newLayerName != value)
                {
                    _newLayerName = value;
                    CheckNewLayerName(_newLayerName);

                    if (NewLayerNameChanged != null)
                    {
                        NewLayerNameChanged(_newLayerName);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("NewLayerName"));
                }
            }
        }
        string _newLayerName;

        public LayerInfo SelectedGPKGLayer
        {
            get
            {
                return _selectedGPKGLayer;
            }
            set
            {
                // LayerInfo defines no equality of its own, so this compares references. A new
                // LayerInfo with the same name still counts as a change.
                if (_selectedGPKGLayer != value)
                {
                    _selectedGPKGLayer = value;
                    if (SelectedLayerChanged != null)
                    {
                        SelectedLayerChanged(_selectedGPKGLayer);
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("SelectedGPKGLayer"));
                }
            }
        }
        LayerInfo _selectedGPKGLayer;

        public bool AddToMap
        {
            get
            {
                return _addToMap;
            }
            set
            {
                if (_addToMap != value)
                {
                    _addToMap = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("AddToMap"));
                }
            }
        }
        bool _addToMap;

        public bool IsMapLayers
        {
            get
            {
                return _isMapLayers;
            }
            set
            {
                if (_isMapLayers != value)
                {
                    _isMapLayers = value;
                    // The first time map-layer mode is turned on, CreateNewLayerEnabled is
                    // switched off once; later switches leave it unchanged.
                    if (_isMapLayers && _isFirstOpenMapLayers)
                    {
                        _isFirstOpenMapLayers = false;
                        CreateNewLayerEnabled = false;
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("IsMapLayers"));
                }
            }
        }
        bool _isFirstOpenMapLayers = true;
        bool _isMapLayers;

        public bool IsSelectFile
        {
            get
            {
                return _isSelectFile;
            }
            set
            {
                if (_isSelectFile != value)
                {
                    _isSelectFile = value;
                    // This gives the same first-time reset for select-file mode, tracked by its
                    // own flag.
                    if (_isSelectFile && _isFirstOpenSelectFile)
                    {
                        CreateNewLayerEnabled = false;
                        _isFirstOpenSelectFile = false;
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("IsSelectFile"));
                }
            }
        }
        bool _isFirstOpenSelectFile = true;
        bool _isSelectFile;

        public bool IsCreateFile
        {
            get
            {
                return _isCreateFile;
            }
            set
            {
                if (_isCreateFile != value)
                {
                    // Create-file mode has no first-time reset.
                    _isCreateFile = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsCreateFile"));
                }
            }
        }
        bool _isCreateFile;

        public bool CreateNewLayerEnabled
        {
            get
            {
                return _createNewLayerEnabled;
            }
            set
            {
                if (_createNewLayerEnabled != value)
                {
                    _createNewLayerEnabled = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CreateNewLayerEnabled"));
                }
            }
        }
        bool _createNewLayerEnabled;

        public bool IsSelectFileValidPath
        {
            get { return _isSelectFileValidPath; }
            set
            {
                if (_isSelectFileValidPath != value)
                {
                    // Both map-layer mode and select-file mode use this flag in their enablement
                    // checks.
                    _isSelectFileValidPath = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsSelectFileValidPath"));
                }
            }
        }
        bool _isSelectFileValidPath;

        public bool IsCreateFileValidPath
        {
            get { return _isCreateFileValidPath; }
            set
            {
                if (_isCreateFileValidPath != value)
                {
                    _isCreateFileValidPath = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsCreateFileValidPath"));
                }
            }
        }
        bool _isCreateFileValidPath;

        /// <summary>
        /// The dictionary is created on the first validation. A null dictionary and an empty one
        /// both mean no errors.
        /// </summary>
        Dictionary<string, IEnumerable<string>> _validationErrors;
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        bool _isAllcachedSelectedGPKG = false;

        public bool HasErrors
        {
            // Only NewLayerName ever adds an entry here, so this is true exactly while that name
            // has an error.
            get { return _validationErrors != null && _validationErrors.Count > 0; }
        }

        /// <summary>
        /// Checks a new layer name against the name rule and the layers of the chosen package, and
        /// records the error of NewLayerName, or clears it.
        /// </summary>
        protected void ValidateNewLayerName(string layerName)
        {
            var localization = App.Provider.Localization.GeoPackageLocalization;
            // Only IsMapLayers picks the cache. Select-file and create-file modes both check
            // against the cache of the selected package.
            var layers = IsMapLayers ? _cachedProjectGPKGLayerNames : _cachedSelectedGPKGLayerNames;
            string error = null;
            // A null name is tested as empty, which fails the pattern. The pattern is checked
            // first, so a badly formed name is never reported as a duplicate. The duplicate test
            // ignores case, so "Roads" clashes with an existing "roads"; with a null cache no
            // duplicate test is made.
            if (!pattern.IsMatch(layerName ?? string.Empty))
                error = localization.InvalidLayerName;
            else if (layers != null && layers.Any(layer => string.Equals(layer.Name, layerName, StringComparison.OrdinalIgnoreCase)))
                error = localization.LayerNameExists;

            if (_validationErrors == null)
                _validationErrors = new Dictionary<string, IEnumerable<string>>();
            // At most one message is kept, and the key is removed rather than set to empty once
            // the name is valid.
            if (error == null)
                _validationErrors.Remove(nameof(NewLayerName));
            else
                _validationErrors[nameof(NewLayerName)] = new[] { error };
            // Both notices are raised on every call, even when the error did not change, so bound
            // views query GetErrors again each time.
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nameof(NewLayerName)));
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasErrors)));
        }

        /// <summary>
        /// The errors recorded for the property; null when it has none.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            // An empty property name returns null like an unknown one; it does not collect errors
            // of the whole object.
            if (_validationErrors == null || string.IsNullOrEmpty(propertyName) || !_validationErrors.ContainsKey(propertyName))
                return null;
            return _validationErrors[propertyName];
        }
    }
}

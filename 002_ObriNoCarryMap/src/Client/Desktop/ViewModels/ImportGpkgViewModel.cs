/*
 * The import window's state: the source layer rows, the target classes to import into, the
 * selected items, whether the result is added to the project, the input and output file paths, and
 * a progress view for the running import. ImportEnabled is derived from the rows and the
 * selection, and each setter that can affect the Import button raises its notice. The title
 * follows ImportType, and the rows read ImportType and Localization back from this window.
 */
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using ObriNo.Mvvm.ViewModels;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ImportGpkgViewModel : AppViewModelBase
    {
        #region Private Fields
        CancellationTokenSource _cancellationTokenSource = null;


        #endregion

        #region Properties

        /// <summary>
        /// Readonly, so rows are only added or removed in place and bindings keep the same
        /// collection.
        /// </summary>
        readonly ObservableCollection<ImportGpkgLayerViewModel> _sourceLayers = new ObservableCollection<ImportGpkgLayerViewModel>();
        public ObservableCollection<ImportGpkgLayerViewModel> SourceLayers { get => _sourceLayers; }

        /// <summary>
        /// Each target class as its geometry type paired with its name; a public field, so
        /// assigning it raises no notice.
        /// </summary>
        public List<Tuple<GeometryType, string>> TargetFeatureClasses;

        ImportGpkgProgressorViewModel _layerProgressorModel;

        /// <summary>
        /// Replacing the progress view raises its notice so the bound progress panel shows the new
        /// one.
        /// </summary>
        public ImportGpkgProgressorViewModel ImportGpkgProgressorViewModel
        {
            get { return _layerProgressorModel; }

            set
            {
                _layerProgressorModel = value;
                NotifyPropertyChanged(nameof(ImportGpkgProgressorViewModel));
            }
        }

        public bool AllCreateNew
        {
            get
            {
                // All is true on an empty collection, so with no source rows this reads true.
                return _sourceLayers.All(c => c.CreateNew);
            }
        }

        string _outputDirectory;

        /// <summary>
        /// True when every row creates a new class, otherwise only with at least one selected item.
        /// Example: two rows, one importing into an existing class, and no selection give false;
        /// selecting one item gives true.
        /// </summary>
        public bool ImportEnabled { get => (AllCreateNew) || ((SelectedItems != null) && (SelectedItems.Count > 0)); }

        /// <summary>
        /// The single localization instance the layer rows share too.
        /// </summary>
        public LocalizationViewModel Localization { get => Application.Current.Localization; }

        public string TitleWindow
        {
            get
            {
                // Each geometry import type has its own title key; Table and any value not listed
                // get the table title.
                switch (ImportType)
                {
                    case ImportLayerType.Point:
                        return Localization.T("Import Point layers");
                    case ImportLayerType.Line:
                        return Localization.T("Import Line layers");
                    case ImportLayerType.Polygon:
                        return Localization.T("Import Polygon layers");
                    case ImportLayerType.Surface:
                        return Localization.T("Import Surface layers");
                    case ImportLayerType.Road:
                        return Localization.T("Import Road layers");
                    case ImportLayerType.Railroad:
                        return Localization.T("Import Railroad layers");
                    case ImportLayerType.ScanMap:
                        return Localization.T("Import IndoorMap layers");
                    default:
                        return Localization.T("Import Table");
                }
            }
        }
        #region ImportCommand
        ICommand _importCommand;
        public ICommand ImportCommand => _importCommand;

        bool _isCanceled;

        #endregion

        #region CancelCommand
        ICommand _cancelCommand;
        public ICommand CancelCommand => _cancelCommand;
        #endregion

        IList _selectedItems;
        /// <summary>
        /// Gets or sets the selected items.
        /// </summary>
        /// <value>The selected items.</value>
        public IList SelectedItems { get => _selectedItems; set { _selectedItems = value; NotifyPropertyChanged(nameof(ImportEnabled)); } }

        bool _isAddToProject;

        /// <summary>
        /// Raises its own name and ImportEnabled.
        /// </summary>
        public bool IsAddToProject { get => _isAddToProject; set { _isAddToProject = value; NotifyPropertyChanged(nameof(IsAddToProject)); NotifyPropertyChanged(nameof(ImportEnabled)); } }

        ImportLayerType _importType;
        /// <summary>
        /// Setting this raises no notice, so set it before the title and the rows'
        /// ChooseComboboxVisible are bound.
        /// </summary>
        public ImportLayerType ImportType { get => _importType; set => _importType = value; }

        bool _isImporting;
        private bool _isValidate;
        private string _inputGpkgFilePath;
        private string _outputGpkgFilePath;

        /// <summary>
        /// Raises ImportEnabled as well, so the button is re-read when an import starts or ends.
        /// </summary>
        public bool IsImporting
        {
            get => _isImporting; set
            {
                _isImporting = value;
                NotifyPropertyChanged(nameof(IsImporting));
                NotifyPropertyChanged(nameof(ImportEnabled));
            }
        }

        public bool IsValidate
        {
            get => _isValidate;
            set
            {
                _isValidate = value;
            }
        }

     

        public string InputGpkgFilePath { get => _inputGpkgFilePath; set { _inputGpkgFilePath = value; } }
        public string OutputGpkgFilePath { get => _outputGpkgFilePath; set { _outputGpkgFilePath = value; } }


        /// <summary>
        /// Starts true.
        /// </summary>
        public bool IsAllSelected { get; set; } = true;



        #endregion
    }
}

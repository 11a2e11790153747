/*
 * One source layer of a package import, set up as a row: its geometry type, name and feature
 * count, whether it goes to a new class or into an existing one picked from a list, and the ID
 * field that matches its features to existing ones. The target list and the selected index both
 * feed TargetFeatureClassName, and whichever arrives second fills it in. The row reads the import
 * type of its parent window to decide whether the existing-class choice is shown.
 */
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Engine;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Compression;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ImportGpkgLayerViewModel : BindableBase
    {
        #region Private Fields

        /// <summary>
        /// The import window this row belongs to; its ImportType decides ChooseComboboxVisible.
        /// </summary>
        private readonly ImportGpkgViewModel _parentViewModel;
        private GeometryType _shapeType;

        private readonly string _featureClassName;
        readonly string _featureCount;

        #endregion

        #region Properties


        /// <summary>
        /// Read on every access, the same localization instance the import window exposes.
        /// </summary>
        public LocalizationViewModel Localization { get => Application.Current.Localization; }

        public GeometryType ShapeType { get => _shapeType; private set => _shapeType = value; }

        public string FeatureClassName { get => _featureClassName; }
        public string FeatureCount { get => _featureCount; }

        public string TargetFeatureClassName { get; private set; }

        void SetTargetFeatureClassName(string targetFeatureClassName)
        {
            TargetFeatureClassName = targetFeatureClassName;
            NotifyPropertyChanged(nameof(TargetFeatureClassName));
        }

        ObservableCollection<string> _targetFeatureClasses;
        public ObservableCollection<string> TargetFeatureClasses
        {
            get => _targetFeatureClasses;
            set
            {
                _targetFeatureClasses = value;
                NotifyPropertyChanged(nameof(TargetFeatureClasses));
                // Uses the index stored earlier, so an index chosen before the list arrives still
                // takes effect; a negative or too large index leaves the name as it was.
                if (value != null && TargetDatasetIndex >= 0 && TargetDatasetIndex < value.Count)
                    SetTargetFeatureClassName(value[TargetDatasetIndex]);
            }
        }
        int _targetDatasetIndex;
        public int TargetDatasetIndex
        {
            get => _targetDatasetIndex;
            set
            {
                // An index outside the list makes the indexer throw; the catch swallows it, which
                // also skips the ChooseComboboxVisible notice, and the finally stores the index
                // anyway. Example: with three classes, setting 5 keeps the old name and stores 5;
                // a later list of six classes then picks its sixth.
                try
                {
                    if (TargetFeatureClasses != null)
                        SetTargetFeatureClassName(TargetFeatureClasses[value]);
                    NotifyPropertyChanged(nameof(ChooseComboboxVisible));
                }
                catch { }
                finally
                {
                    _targetDatasetIndex = value;
                }
            }
        }

        public bool ChooseComboboxVisible
        {
            get
            {
                // True for every table import, and for other imports only when the row does not
                // create a new class; the parent is read on each access.
                return (_parentViewModel.ImportType == ImportLayerType.Table) || !CreateNew;
            }

        }

        /// <summary>
        /// The fields of the source layer, other than its ID and shape; one of them is the ID field.
        /// </summary>
        public List<string> Fields { get; set; }

        string _idFieldName;

        /// <summary>
        /// The field whose equal values tie an imported feature to the features of the existing
        /// class, for Update and Merge.
        /// </summary>
        public string IdFieldName { get => _idFieldName; set { _idFieldName = value; NotifyPropertyChanged(nameof(IdFieldName)); } }

        bool _createNew;
        public bool CreateNew
        {
            get => _createNew;
            set
            {
                _createNew = value;
                // Raises only ChooseComboboxVisible, whose value depends on this flag.
                NotifyPropertyChanged(nameof(ChooseComboboxVisible));
            }
        }

        #endregion
    }

}

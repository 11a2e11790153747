/*
 * Shared base of the category symbologies. Subclasses say which fields they support, build the
 * categories from the chosen field and colour ramp, and turn them into a symbol assigner. Setting
 * Field or ColorRampIndex notifies and then calls ResetCategories, so the categories always follow
 * the latest choice; the class-break count does the same.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;

namespace ObriNo.CarryMap
{
    internal abstract partial class SymbologyPropertiesBase : AppViewModelBase, ISymbolAssignable
    {
        #region Private Fields

        /// <summary>
        /// Static, so one value is shared by every instance of every subclass.
        /// </summary>
        static string _lastField;
        string _field;
        int _colorRampIndex;
        public bool isSymbolized;
        /// <summary>
        /// Protected so subclasses can fill it; Categories exposes the same collection, and the
        /// class-break IsValid counts it.
        /// </summary>
        protected ObservableCollection<SymbolCategory> categories;
        ICommand _openSymbolSettingsCommand;
        protected string selectedField;
        FieldInfo[] _fields;
        protected FeatureLayer featureLayer;
        protected GeometryType geometryType;

        #endregion

        protected abstract bool IsFieldSupported(FieldInfo field);

        public abstract SymbolAssigner ApplyAssigner(SymbolAssigner symbolAssigner);

        protected abstract IEnumerable<SymbolCategory> GetCategories();

        #region Properties

        public KeyValuePair<string, GradientStopCollection>[] ColorRampCollection { get; }

        /// <summary>
        /// The notice goes out before the categories are rebuilt for the new ramp.
        /// </summary>
        public int ColorRampIndex { get => _colorRampIndex; set { _colorRampIndex = value; NotifyPropertyChanged(nameof(ColorRampIndex)); ResetCategories(); } }

        public ObservableCollection<SymbolCategory> Categories { get => categories; }

        public ICommand OpenSymbolSettings { get; }

        /// <summary>
        /// The notice goes out before the categories are rebuilt for the new field.
        /// </summary>
        public string Field { get => _field; set { _field = value; NotifyPropertyChanged(nameof(Field)); ResetCategories(); } }

        public FieldInfo[] Fields { get => _fields; protected set { _fields = value; NotifyPropertyChanged(nameof(Fields)); } }

        public virtual bool IsValid { get; }

        #endregion
    }
}

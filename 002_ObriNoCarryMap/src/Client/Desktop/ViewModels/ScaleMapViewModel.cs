#region Using Directives
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Api.Resources;
using ObriNo.CarryMap.Engine.Geometry;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Client.Desktop.Resources.LocalResources;
#endregion

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Template selector with separate templates for read-only and editable scale entries.
    /// </summary>
    public class MyTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _strTemplate;

        private DataTemplate _edtTemplate;

        public DataTemplate ScaleMapViewModelStrTemplate { get; set; }

        public DataTemplate ScaleMapViewModelEdtTemplate { get; set; }
    }


    /// <summary>
    /// Read-only scale entry; NumValue cannot change after construction.
    /// </summary>
    internal sealed class ScaleMapViewModelStr : IValueCell
    {
        private readonly long _numValue;

        private string _value;


        public long NumValue => this._numValue;

        public string Value { get; set; }
    }

    /// <summary>
    /// Editable scale entry; it raises change notifications so edits reach the view.
    /// </summary>
    internal sealed class ScaleMapViewModelEdt : BindableBase, IValueCell
    {

        public long NumValue { get; private set; }

        public string Value { get; set; }


        private long _numValue;

        private bool _isEdited;
    }

    /// <summary>
    /// View-model for the scale bar and the list of scale levels; Levels holds both entry kinds as
    /// object.
    /// </summary>
    internal sealed class ScaleMapViewModel : MapApiViewModelBase
    {

        public ObservableCollection<object> Levels { get; }


        public int SelectLevelIndex { get; set; }

        public bool IsScaleValid { get; set; }

        public string ScaleMeterMetersLengthString { get; }

        public double ScaleMeterDeviceLength { get; set; }

        public double Scale { get; set; }

        public string ScaleString { get; }

        private readonly RootMapViewModel _rootMapViewModel;
        private int _selectLevelIndex;
        private double _scaleMeterDesiredDeviceLength;
        private double _scaleMeterMetersLength;
        private double _scaleMeterDeviceLength;
        private bool _isScaleValid;
        private double _scale;
        private readonly ObservableCollection<object> _levels;
        private Alravex.eLiteMap.Geometry.Units _outUnits;
    }

}

/*
 * Models for the map's scale display. ScaleMapViewModel follows the map view's transformation:
 * each view change recomputes the scale, the length of a scale bar in the chosen unit, and that
 * bar's length on screen, then notifies all properties at once. Two cell types hold a scale both
 * as a number and as "1:N" text, and a template selector holds one template for each of them.
 */
#region Using Directives
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Resources.LocalResources;
#endregion

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class MyTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _strTemplate;

        private DataTemplate _edtTemplate;

        public DataTemplate ScaleMapViewModelStrTemplate { get; set; }

        public DataTemplate ScaleMapViewModelEdtTemplate { get; set; }
    }


    internal sealed class ScaleMapViewModelStr : IValueCell
    {
        private readonly long _numValue;

        private string _value;

        public ScaleMapViewModelStr(long numValue)
        {
            _numValue = numValue;
            // N0 groups thousands using the current culture, so 25000 gives "1:25,000" in an
            // English culture.
            _value = "1:" + numValue.ToString("N0");
        }

        public long NumValue => this._numValue;

        /// <summary>
        /// The text can be replaced without changing NumValue.
        /// </summary>
        public string Value { get => _value; set => _value = value; }
    }

    internal sealed class ScaleMapViewModelEdt : BindableBase, IValueCell
    {

        public long NumValue { get => _numValue; private set => _numValue = value; }

        public string Value { get; set; }


        private long _numValue;

        private bool _isEdited;
    }

    internal sealed class ScaleMapViewModel : MapApiViewModelBase
    {

        public ObservableCollection<object> Levels => _levels;


        /// <summary>
        /// This setter and the ones below store without notifying; Recalculate raises one notice
        /// for all properties instead.
        /// </summary>
        public int SelectLevelIndex { get => _selectLevelIndex; set => _selectLevelIndex = value; }

        public bool IsScaleValid { get => _isScaleValid; set => _isScaleValid = value; }

        /// <summary>
        /// The number is in _outUnits, not always meters; for example 200 is followed by the chosen
        /// unit's abbreviation.
        /// </summary>
        public string ScaleMeterMetersLengthString => $"{_scaleMeterMetersLength} {Alravex.eLiteMap.Geometry.Unit.GetAbbr(_outUnits)}";

        public double ScaleMeterDeviceLength { get => _scaleMeterDeviceLength; set => _scaleMeterDeviceLength = value; }

        public double Scale { get => _scale; set => _scale = value; }

        public string ScaleString => "1:" + _scale.ToString("N0");

        private readonly RootMapViewModel _rootMapViewModel;
        private int _selectLevelIndex;
        private double _scaleMeterDesiredDeviceLength;
        private double _scaleMeterMetersLength;
        private double _scaleMeterDeviceLength;
        private bool _isScaleValid;
        private double _scale;
        private readonly ObservableCollection<object> _levels;
        private Alravex.eLiteMap.Geometry.Units _outUnits;

        public ScaleMapViewModel(RootMapViewModel rootMapViewModel, ObriNo.CarryMap.Client.Desktop.Models.MapViewLightApiModel mapViewLightApiModel)
            : base(mapViewLightApiModel)
        {
            _rootMapViewModel = rootMapViewModel;
            _levels = new ObservableCollection<object>();
            // The bar aims at a length of 100 device pixels before snapping.
            _scaleMeterDesiredDeviceLength = 100;
            // App.MapsViewModel must exist before this constructor runs.
            _outUnits = App.MapsViewModel.UnitMeasure;
            mapViewLightApiModel.MapViewLightApiChanged += OnMapViewLightApiChanged;
            // The constructor calls the handler once so that a map view already attached is hooked
            // and measured immediately.
            OnMapViewLightApiChanged();
        }

        /// <summary>
        /// The bar follows the view changes of the map view it is given.
        /// </summary>
        private void OnMapViewLightApiChanged()
        {
            if (MapViewLightApi != null)
            {
                // Removing the handler before adding it keeps repeated API changes from
                // subscribing the same handler twice.
                MapViewLightApi.OnViewChanged -= OnViewChanged;
                MapViewLightApi.OnViewChanged += OnViewChanged;
            }
            Recalculate();
        }

        private void OnViewChanged(object sender, System.EventArgs e) => Recalculate();

        /// <summary>
        /// Shows the bar in the unit now chosen in the options.
        /// </summary>
        public void UnitMeasureChanged()
        {
            _outUnits = App.MapsViewModel.UnitMeasure;
            Recalculate();
        }

        /// <summary>
        /// The bar is about the desired device length long, cut to the nearest 1, 2 or 5 step of the
        /// unit; its length on screen follows from the map scale.
        /// </summary>
        private void Recalculate()
        {
            var transformation = MapViewLightApi?.NativeMapView?.Transformation;
            // The check also keeps FindClosestScale's input above zero. When the scale is invalid,
            // the previous bar values stay.
            _isScaleValid = transformation != null && MapViewLightApi.NativeMapView.IsInitialize && transformation.Scale > 0;
            if (_isScaleValid)
            {
                _scale = transformation.Scale;
                // A device pixel is 1/Dpi inch of paper, which the scale makes Scale times longer.
                double metersPerPixel = _scale * 0.0254 / Alravex.eLiteMap.Display.DisplayProperties.Dpi;
                double desiredLength = Alravex.eLiteMap.Geometry.UnitConverter.ConvertUnits(_scaleMeterDesiredDeviceLength * metersPerPixel, Alravex.eLiteMap.Geometry.Units.Meters, _outUnits);
                // For example, at Scale 10000 and 96 Dpi, one pixel is about 2.646 m, so 100 px
                // gives 264.6 m; this snaps to 200, which is drawn as about 75.6 px.
                _scaleMeterMetersLength = FindClosestScale(desiredLength);
                _scaleMeterDeviceLength = Alravex.eLiteMap.Geometry.UnitConverter.ConvertUnits(_scaleMeterMetersLength, _outUnits, Alravex.eLiteMap.Geometry.Units.Meters) / metersPerPixel;
            }
            // An empty name signals that every property changed. It is raised even when the scale
            // is invalid.
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Snaps a length down to 1, 2 or 5 times a power of ten, the steps a scale bar shows.
        /// For example 7.3 gives 5 and 0.24 gives 0.2.
        /// </summary>
        public static double FindClosestScale(double value)
        {
            // The input must be above zero for the logarithm. For example, 350 gives a power of
            // 100 and a mantissa of 3.5, so the result is 2 × 100 = 200.
            double power = System.Math.Pow(10, System.Math.Floor(System.Math.Log10(value)));
            double mantissa = value / power;
            return (mantissa >= 5 ? 5 : mantissa >= 2 ? 2 : 1) * power;
        }
    }

}

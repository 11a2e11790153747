using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geodatabase.GDAL;
using Alravex.eLiteMap.Rendering;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Engine.Common;
using Alravex.eLiteMap.Geometry;
using Color = Alravex.eLiteMap.Drawing.Color;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;
using MapPoint = Alravex.eLiteMap.Geometry.Point;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Freehand, text and arrow notes drawn on the map and kept in the notes package beside the
    /// map (notes_NAME.graphic_notes.gpkg), one feature class per kind of note.
    /// </summary>
    internal sealed partial class GraphicNoteViewModel
    {
        const string GRAPHIC_NOTES_EXTENSION = ".graphic_notes.gpkg";

        readonly IMapViewLightApi _mapView;
        readonly string _notesPath;

        /// <summary>
        /// The map file the notes belong to.
        /// </summary>
        public string MapSource { get; }

        public GraphicNoteViewModel(IMapViewLightApi mapView, string mapSource)
        {
            _mapView = mapView;
            MapSource = mapSource;
            _notesPath = Path.Combine(Path.GetDirectoryName(mapSource), Constants.GpkgPrefix + Path.GetFileNameWithoutExtension(mapSource) + GRAPHIC_NOTES_EXTENSION);
            _freehandRenderer = new FreehandRenderer(mapView.NativeMapView);
            _arrowRenderer = new ArrowRenderer(mapView.NativeMapView);
            mapView.AddRenderer(_freehandRenderer, RendererInfo.FreehandPriority);
            mapView.AddRenderer(_arrowRenderer, RendererInfo.ArrowPriority);
            _textFontSize = TEXT_WIDTH;
            _createFeatureCommand = new RelayCommand(_ => CreateNote(), _ => _isGraphicNoteEnabled);
            _cancelEditCommand = new DelegateCommand(CancelNote);
            _removeFeatureCommand = new RelayCommand(_ => RemoveNote(), _ => _feature != null);
        }

        /// <summary>
        /// Starts a note of the kind; the renderer takes the strokes on the map.
        /// </summary>
        public void StartNote(GraphicNote note)
        {
            _currentNote = note;
            _isGraphicNoteEnabled = true;
            switch (note)
            {
                case GraphicNote.FreehandMark:
                    _freehandRenderer.Begin(Color.Red, FREEHAND_WIDTH);
                    break;
                case GraphicNote.ArrowMark:
                    _arrowRenderer.Begin(Color.Red, ARROW_WIDTH);
                    break;
                case GraphicNote.TextMark:
                    TextNote = string.Empty;
                    TextNoteVisibility = true;
                    NotifyPropertyChanged(nameof(TextNoteVisibility));
                    break;
            }
        }

        /// <summary>
        /// Where the text note is put, in screen pixels.
        /// </summary>
        public void SetTextNotePosition(System.Windows.Point point)
        {
            _textNoteStartPoint = point;
        }

        /// <summary>
        /// Ends the note and writes it to the notes package.
        /// </summary>
        void CreateNote()
        {
            Geometry geometry = null;
            var attributes = new Dictionary<string, object>();
            switch (_currentNote)
            {
                case GraphicNote.FreehandMark:
                    geometry = _freehandRenderer.End();
                    break;
                case GraphicNote.ArrowMark:
                    geometry = _arrowRenderer.End();
                    break;
                case GraphicNote.TextMark:
                    var point = _mapView.NativeMapView.Transformation.DeviceToMap(new[] { new MapPoint(_textNoteStartPoint.X, _textNoteStartPoint.Y) });
                    geometry = new Geometry(GeometryType.Point, point, _mapView.NativeMapView.Transformation.SpatialReference);
                    attributes[FieldTool.NAME] = TextNote;
                    break;
            }
            EndNote();
            if (geometry == null)
                return;

            _provider = _provider ?? GDALWorkspace.Open(_notesPath, "GPKG");
            _featureClass = _provider.OpenFeatureClass(_currentNote.ToString())
                ?? _provider.CreateFeatureClass(_currentNote.ToString(), Enumerable.Empty<Field>(), geometry.Type, _mapView.GetCurrentExtent(), false, false, addDefaultFields: true);
            attributes[_featureClass.ShapeFieldName] = geometry;
            _OID = _featureClass.Insert(attributes, null);
            _feature = _featureClass.GetFeature(_OID);
            RemoveNoteControlVisibility = true;
            NotifyPropertyChanged(nameof(RemoveNoteControlVisibility));
            _mapView.Refresh();
        }

        /// <summary>
        /// Drops the note being drawn.
        /// </summary>
        void CancelNote()
        {
            if (_currentNote == GraphicNote.FreehandMark)
                _freehandRenderer.End();
            else if (_currentNote == GraphicNote.ArrowMark)
                _arrowRenderer.End();
            EndNote();
        }

        /// <summary>
        /// Removes the last written note from the notes package.
        /// </summary>
        void RemoveNote()
        {
            var filter = new QueryFilter();
            filter.AddOID(_OID);
            _featureClass.Delete(filter);
            _feature = null;
            RemoveNoteControlVisibility = false;
            NotifyPropertyChanged(nameof(RemoveNoteControlVisibility));
            _mapView.Refresh();
        }

        void EndNote()
        {
            _isGraphicNoteEnabled = false;
            TextNoteVisibility = false;
            NotifyPropertyChanged(nameof(TextNoteVisibility));
            NoteOptonsWindowClosed?.Invoke(this, System.EventArgs.Empty);
        }
    }
}

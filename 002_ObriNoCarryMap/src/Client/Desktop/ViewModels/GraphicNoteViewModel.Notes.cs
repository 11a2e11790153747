using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;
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
    /// map (notes_NAME.graphic_notes.gpkg), one feature class per kind of note. The notes of the
    /// package are drawn over the map in screen coordinates and follow the view.
    /// </summary>
    internal sealed partial class GraphicNoteViewModel
    {
        const string GRAPHIC_NOTES_EXTENSION = ".graphic_notes.gpkg";

        readonly IMapViewLightApi _mapView;
        readonly string _notesPath;
        readonly List<SavedNote> _notes = new List<SavedNote>();

        /// <summary>
        /// A note of the package: its kind, object ID, geometry, a text note's text, and its
        /// points on the screen.
        /// </summary>
        internal sealed class SavedNote
        {
            public GraphicNote Kind { get; set; }
            public long OID { get; set; }
            public Geometry Geometry { get; set; }
            public string Text { get; set; }
            public System.Windows.Point[] Points { get; set; }
            public System.Windows.Thickness Margin => new System.Windows.Thickness(Points[0].X, Points[0].Y, 0, 0);
        }

        /// <summary>
        /// The text notes, each shown at its point.
        /// </summary>
        public IEnumerable<SavedNote> TextNotes => _notes.Where(note => note.Kind == GraphicNote.TextMark && note.Points?.Length > 0).ToArray();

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
            TextBrush = Brushes.Red;
            mapView.OnViewChanged += OnViewChanged;
            LoadNotes();
        }

        /// <summary>
        /// Reads the notes of the package, when the map has one, and draws them.
        /// </summary>
        void LoadNotes()
        {
            if (File.Exists(_notesPath))
            {
                _provider = GDALWorkspace.Open(_notesPath, "GPKG");
                foreach (var note in new[] { GraphicNote.FreehandMark, GraphicNote.TextMark, GraphicNote.ArrowMark })
                    using (var featureClass = _provider.OpenFeatureClass(note.ToString()))
                        foreach (var feature in featureClass?.GetFeatures(null, null, false) ?? Enumerable.Empty<Feature>())
                            _notes.Add(new SavedNote { Kind = note, OID = feature.Oid.Value, Geometry = feature.Geometry, Text = note == GraphicNote.TextMark ? feature[FieldTool.NAME] as string : null });
            }
            DrawNotes();
        }

        void OnViewChanged(object sender, System.EventArgs e) => DrawNotes();

        /// <summary>
        /// Puts the notes on the screen: freehand and arrow notes into the path, text notes at
        /// their points, and the remove button at the end of the note chosen.
        /// </summary>
        void DrawNotes()
        {
            var transformation = _mapView.NativeMapView.Transformation;
            if (!_mapView.NativeMapView.IsInitialize || transformation == null)
                return;
            var figures = new PathFigureCollection();
            foreach (var note in _notes)
            {
                note.Geometry.Project(transformation.SpatialReference);
                note.Points = App.MapsViewModel.MapToDevice(note.Geometry.GetPoints()).Select(point => new System.Windows.Point(point.X, point.Y)).ToArray();
                if (note.Kind == GraphicNote.TextMark)
                    continue;
                var start = 0;
                foreach (var count in note.Geometry.GetParts().DefaultIfEmpty(note.Points.Length))
                {
                    var part = note.Points.Skip(start).Take(count).ToArray();
                    start += count;
                    if (part.Length > 0)
                        figures.Add(new PathFigure(part[0], new[] { new PolyLineSegment(part.Skip(1), true) }, note.Geometry.Type == GeometryType.Polygon));
                }
            }
            PathFigureCollection = figures;
            NotifyPropertyChanged(nameof(PathFigureCollection));
            NotifyPropertyChanged(nameof(TextNotes));
            var chosen = _notes.FirstOrDefault(note => note.Kind == _currentNote && note.OID == _OID && note.Points.Length > 0);
            if (chosen != null)
            {
                RemoveNoteControMargin = new System.Windows.Thickness(chosen.Points.Last().X, chosen.Points.Last().Y, 0, 0);
                NotifyPropertyChanged(nameof(RemoveNoteControMargin));
            }
        }

        /// <summary>
        /// Chooses the note nearest to the point clicked on the notes (screen units); the remove
        /// button goes beside it.
        /// </summary>
        public void SelectNote(System.Windows.Point point)
        {
            if (_isGraphicNoteEnabled)
                return;
            var note = _notes.Where(saved => saved.Points?.Length > 0).OrderBy(saved => saved.Points.Min(p => (p - point).LengthSquared)).FirstOrDefault();
            if (note == null)
                return;
            _currentNote = note.Kind;
            _OID = note.OID;
            _featureClass = _provider.OpenFeatureClass(note.Kind.ToString());
            _feature = _featureClass.GetFeature(_OID);
            RemoveNoteControlVisibility = true;
            NotifyPropertyChanged(nameof(RemoveNoteControlVisibility));
            DrawNotes();
        }

        /// <summary>
        /// Starts a note of the kind; the renderer takes the strokes on the map.
        /// </summary>
        public void StartNote(GraphicNote note)
        {
            _currentNote = note;
            _isGraphicNoteEnabled = true;
            _mapView.IsStrokeDrawing = note != GraphicNote.TextMark;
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
            _notes.Add(new SavedNote { Kind = _currentNote, OID = _OID, Geometry = geometry, Text = _currentNote == GraphicNote.TextMark ? TextNote : null });
            RemoveNoteControlVisibility = true;
            NotifyPropertyChanged(nameof(RemoveNoteControlVisibility));
            DrawNotes();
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
        /// Removes the note last written or chosen from the notes package.
        /// </summary>
        void RemoveNote()
        {
            var filter = new QueryFilter();
            filter.AddOID(_OID);
            _featureClass.Delete(filter);
            _feature = null;
            _notes.RemoveAll(note => note.Kind == _currentNote && note.OID == _OID);
            RemoveNoteControlVisibility = false;
            NotifyPropertyChanged(nameof(RemoveNoteControlVisibility));
            DrawNotes();
            _mapView.Refresh();
        }

        void EndNote()
        {
            _isGraphicNoteEnabled = false;
            _mapView.IsStrokeDrawing = false;
            TextNoteVisibility = false;
            NotifyPropertyChanged(nameof(TextNoteVisibility));
            NoteOptonsWindowClosed?.Invoke(this, System.EventArgs.Empty);
        }
    }
}

/*
 * Holds the state of drawing notes over the map view: renderers for freehand strokes and arrows, a
 * text note with its start point, size, font size, text and brush, a removal control with its
 * margin, and the commands to create, cancel and remove a note feature. Notes are kept as features
 * of a feature class from a workspace, tracked by object id. The switch and freeze flags let the
 * panel that hosts the notes tell when a switch has completed and when input is held. The view
 * model listens to the map view's changes until it is disposed.
 */
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class GraphicNoteViewModel : AppViewModelBase, IDisposable, ISwitchable
    {
        #region Constant

        /// <summary>
        /// Fixed widths for freehand strokes, arrows and note text.
        /// </summary>
        const double FREEHAND_WIDTH = 1.5;
        const double ARROW_WIDTH = 1.5;
        const double TEXT_WIDTH = 16;

        #endregion

        #region Private Fields

        GraphicNote _currentNote;
        /// <summary>
        /// The workspace that Dispose releases last, after the feature class.
        /// </summary>
        Workspace _provider;

        FeatureClass _featureClass;
        long _OID;
        Feature _feature;
        #endregion

        #region Event Handler

        /// <summary>
        /// A public delegate field, so listeners attach to it directly to hear that the note
        /// options window has closed.
        /// </summary>
        public EventHandler NoteOptonsWindowClosed;

        #endregion

        #region 모드 관련 속성 정의

        bool _isGraphicNoteEnabled;
        bool _isGraphicNoteRemoving;

        FreehandRenderer _freehandRenderer;
        ArrowRenderer _arrowRenderer;

        #endregion

        #region Text Note 관련 속성 정의

        System.Windows.Point _textNoteStartPoint;
        double _textNoteHeight;
        double _textNoteWidth;
        double _textFontSize;
        string _textNote;
        public string TextNote { get => _textNote; set => _textNote = value; }

        bool _textNoteVisibility;
        public bool TextNoteVisibility { get => _textNoteVisibility; set => _textNoteVisibility = value; }

        #endregion


        #region Remove Graphic Note Control 관련 속성 정의

        bool _removeNoteControlVisibility;
        public bool RemoveNoteControlVisibility { get => _removeNoteControlVisibility; set => _removeNoteControlVisibility = value; }

        Thickness _removeNoteControMargin;
        public Thickness RemoveNoteControMargin { get => _removeNoteControMargin; set => _removeNoteControMargin = value; }

        #endregion

        Brush _textBrush;
        public Brush TextBrush { get => _textBrush; set => _textBrush = value; }

        PathFigureCollection _pathFigureCollection;
        public PathFigureCollection PathFigureCollection { get => _pathFigureCollection; set => _pathFigureCollection = value; }

        #region Command Part

        ICommand _createFeatureCommand;
        public ICommand CreateFeatureCommand => _createFeatureCommand;

        ICommand _cancelEditCommand;
        public ICommand CancelEditCommand => _cancelEditCommand;

        ICommand _removeFeatureCommand;
        public ICommand RemoveFeatureCommand => _removeFeatureCommand;
        #endregion
        #region Commands

        bool _isSwitchToPanel;
        public bool IsSwitchToPanel { get => _isSwitchToPanel; set => _isSwitchToPanel = value; } // ISwitchable 상속, 패널 전환 완료 여부
        bool _freezeState;
        public bool FreezeState { get => _freezeState; set => _freezeState = value; }

        #endregion

        /// <summary>
        /// Takes the note renderers off the map view and releases them, the notes' feature class
        /// and package.
        /// </summary>
        public void Dispose()
        {
            // Unhooked first, so no view change can reach the renderers while they are being
            // released.
            _mapView.OnViewChanged -= OnViewChanged;
            // Each renderer is taken off the map view before it is disposed, so the view is not
            // left holding a released renderer.
            _mapView.RemoveRenderer(_freehandRenderer);
            _mapView.RemoveRenderer(_arrowRenderer);
            // Null-conditional, so a renderer or class that was never created is skipped.
            _freehandRenderer?.Dispose();
            _arrowRenderer?.Dispose();
            // The feature class is released before the workspace held in _provider.
            _featureClass?.Dispose();
            _provider?.Dispose();
        }
    }
}

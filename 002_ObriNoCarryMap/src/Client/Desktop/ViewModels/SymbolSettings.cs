/*
 * Editor of one symbol layer for a target geometry type: style lists for markers and lines paired
 * with byte arrays, the symbol types to choose from, and values for size, colour, outline, angle,
 * fill and picture. It keeps the symbol it was given apart from the one being edited.
 * SimpleSymbologyProperties checks IsValid on its current layer and reads Symbol from each layer
 * when it builds the combined symbol.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class SymbolSettings : AppViewModelBase
    {
        /// <summary>
        /// The editor of one symbol layer drawn on features of the target geometry.
        /// </summary>
        public SymbolSettings(Symbol symbol, GeometryType targetType)
        {
            // Both start as the same symbol; a later set of Symbol changes _symbol only, so
            // _initialSymbol still holds the one passed in.
            _symbol = _initialSymbol = symbol;
            _targetType = targetType;
        }

        #region Private Fields

        Tuple<SimpleMarkerStyle, byte[]>[] _markerStyles; // 마커 심벌 스타일
        Tuple<SimpleLineStyle, byte[]>[] _lineStyles; // 선 스타일


        /// <summary>
        /// Readonly, so only a constructor can set it; each choice pairs a symbol type with its
        /// text.
        /// </summary>
        readonly Tuple<SymbolType, string>[] _symbolTypes;
        Dictionary<SymbolType, Symbol> _symbolSwitch; // MarkerSymbol<->LineSymbol<->Simple Symbol 구분자 역할
        GeometryType _targetType;

        SymbolType _currentSymbolType;
        /// <summary>
        /// Raises its own notice, so bindings see the newly chosen type.
        /// </summary>
        public SymbolType CurrentSymbolType { get => _currentSymbolType; set { _currentSymbolType = value; NotifyPropertyChanged(nameof(CurrentSymbolType)); } }

        Symbol _symbol;
        Action<bool> _needCheck;
        Symbol _initialSymbol;
        string _pictureFile;
        ICommand _loadPictureCommand;
        LineSymbol _lineSymbol;
        ICommand _resetSymbolCommand;

        public string ColorOfSymbol { get; }

        public string Outline { get; }
        #endregion

        #region Properties


        public Tuple<SimpleMarkerStyle, byte[]>[] MarkerStyles { get => _markerStyles; }

        public Tuple<SimpleLineStyle, byte[]>[] LineStyles { get => _lineStyles; }

        public bool IsUnsupported { get; }

        public Tuple<SymbolType, string>[] SymbolTypes { get => _symbolTypes; }
        public MarkerSymbol MarkerSymbol { get; }
        public LineSymbol LineSymbol => _lineSymbol;
        public bool ShowLineStyle { get; }
        public SimpleLineStyle? LineStyle { get; set; }
        public bool ShowLineWidth { get; }
        public double? LineWidth { get; set; }

        public bool ShowMarkerStyle { get; }
        public SimpleMarkerStyle? MarkerStyle { get; set; }

        public double? MarkerSize { get; set; }


        public bool IsMarkerFill { get; } // Marker의 모양

        public bool HasFillMarkerOutline { get; set; }

        public double? FillMarkerOutlineSize { get; set; }

        /// <summary>
        /// Read by SimpleSymbologyProperties.ApplyAssigner when it stacks the layers; setting it
        /// raises no notice.
        /// </summary>
        public Symbol Symbol { get => _symbol; set => _symbol = value; }

        public double? Size { get; set; }
        public bool ShowColorFill { get; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SymbolSettings"/> is bransparent fill.
        /// </summary>
        /// <value><c>true</c> if transparent; otherwise, <c>false</c>.</value>
        public bool IsTransparentFill { get; set; }

        public bool ShowAngle { get; }
        public double? Angle { get; set; }

        public bool IsPicture { get; }
        public ICommand LoadPicture { get; }


        public bool CanSetOutline { get; }

        public bool HasOutline { get; set; }

        public double? OutlineSize { get; set; }

        public byte[] Preview { get; }

        /// <summary>
        /// A symbol is set and its kind is one the settings can edit.
        /// </summary>
        public bool IsValid => _symbol != null && !IsUnsupported;

        #endregion

        #region Command Part

        public ICommand ResetSymbol { get; }

        #endregion
    }
}

/*
 * Holds the state of the print dialog for its bindings: paper sizes, orientation, what to print,
 * division into pages, a map view with its width and height, the step counters, the legend items,
 * the map name being edited, the levels and the dialog's commands. Most properties raise a change
 * notification when set, while Orientation, PrintOf and PaperSize are plain auto-properties. The
 * values are only stored and exposed here, and each command is read from its backing field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class PrintMapViewModel : AppViewModelBase
    {
        private DocumentPaginator _generator;
        private RootMapViewModel _rootMapViewModel;
        private CancellationTokenSource _cancelTokenSource;
        private double _inputMapScale;
        private bool _isScaleChanged;
        private bool _correctingState;
        private Action<bool> DivByPagesRollback;
        private long? _lastValidScaleValue;
        private int? _lastValidScaleIndex;
        private Orientation _lastValidOrientation;
        private PaperSize _lastValidPaperSize;
        private bool _lastValidDivByPages;
        private PrintOf _lastValidPrintOf;
        /// <summary>
        /// A public field, so any code can set it, and setting it raises no notification.
        /// </summary>
        public long? UsedScaleValue;
        private MapViewLight _mapAPI;
        private bool _divByPages;
        private double _mapViewWidth;
        private double _mapViewHeight;
        private double _maxStep;
        private double _currentStep;
        private string _stepNumber;
        private ICommand _cancelCommand;
        private ObservableCollection<LegendItem> _legendItems;
        private IEnumerable<PaperSize> _paperSizeCollection;
        private StoredPrintOptions _defaultPrintOptions;
        private bool _isEnabled;
        private string _mapName;
        private string _changingMapName;
        private int _selectLevelIndex;
        private FixedDocument _document;
        private ICommand _printButtonCommand;
        private ICommand _customizeLegendCommand;
        private ICommand _selectAllCommand;
        private ICommand _deselectAllCommand;
        private ICommand _invertSelectionCommand;
        private ICommand _OKLegendCommand;
        private ICommand _changeMapNameCommand;
        private ICommand _saveMapNameCommand;
        private ICommand _saveButtonCommand;
        private readonly ObservableCollection<object> _levels;

        /// <summary>
        /// Get-only, so its value is fixed in a constructor of the class; ToolTitle and
        /// IsCustomizeLegendEnabled work the same way.
        /// </summary>
        public bool DivByPagesEnabled { get; }

        public string ToolTitle { get; }

        public MapViewLight MapAPI
        {
            get => _mapAPI;
            set
            {
                _mapAPI = value;
                NotifyChanged();
            }
        }

        public bool DivByPages
        {
            get => _divByPages;
            set
            {
                _divByPages = value;
                NotifyChanged();
            }
        }

        public double MapViewWidth
        {
            get => _mapViewWidth;
            set
            {
                _mapViewWidth = value;
                NotifyChanged();
            }
        }

        public double MapViewHeight
        {
            get => _mapViewHeight;
            set
            {
                _mapViewHeight = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// MaxStep, CurrentStep and StepNumber each notify on every set, so a view bound to them,
        /// for example to step 3 of 10, updates as the values move.
        /// </summary>
        public double MaxStep
        {
            get => _maxStep;
            set
            {
                _maxStep = value;
                NotifyChanged();
            }
        }

        public double CurrentStep
        {
            get => _currentStep;
            set
            {
                _currentStep = value;
                NotifyChanged();
            }
        }

        public string StepNumber
        {
            get => _stepNumber;
            set
            {
                _stepNumber = value;
                NotifyChanged();
            }
        }

        public ICommand CancelCommand => _cancelCommand;

        public ObservableCollection<LegendItem> LegendItems
        {
            get => _legendItems;
            // Only this class can replace the collection, and the view is told when it does;
            // changes to the items come through the collection's own notifications.
            private set
            {
                _legendItems = value;
                NotifyChanged();
            }
        }

        public bool IsCustomizeLegendEnabled { get; }

        public IEnumerable<PaperSize> PaperSizeCollection
        {
            get => _paperSizeCollection;
            set
            {
                _paperSizeCollection = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// No notification is raised, so a change made from code reaches a binding only when the
        /// view reads the value again.
        /// </summary>
        public Orientation Orientation { get; set; }

        public PrintOf PrintOf { get; set; }

        public PaperSize PaperSize { get; set; }

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                _isEnabled = value;
                NotifyChanged();
            }
        }

        public string MapName
        {
            get => _mapName;
            set
            {
                _mapName = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// Kept apart from MapName, so editing it leaves MapName unchanged until code copies the
        /// value over.
        /// </summary>
        public string ChangingMapName
        {
            get => _changingMapName;
            set
            {
                _changingMapName = value;
                NotifyChanged();
            }
        }

        public int SelectLevelIndex
        {
            get => _selectLevelIndex;
            set
            {
                _selectLevelIndex = value;
                NotifyChanged();
            }
        }

        public FixedDocument FixedDocument
        {
            get => _document;
            set
            {
                _document = value;
                NotifyChanged();
            }
        }

        public ICommand PrintButtonCommand => _printButtonCommand;

        public ICommand CustomizeLegendCommand => _customizeLegendCommand;

        public ICommand SelectAllCommand => _selectAllCommand;

        public ICommand DeselectAllCommand => _deselectAllCommand;

        public ICommand InvertSelectionCommand => _invertSelectionCommand;

        public ICommand OKLegendCommand => _OKLegendCommand;

        public ICommand ChangeMapNameCommand => _changeMapNameCommand;

        public ICommand SaveMapNameCommand => _saveMapNameCommand;

        public ICommand SaveButtonCommand => _saveButtonCommand;

        /// <summary>
        /// The reference never changes; the view sees item changes through the collection's
        /// notifications.
        /// </summary>
        public ObservableCollection<object> Levels => _levels;

        /// <summary>
        /// Each member has an explicit number, so reordering the members keeps their values; None
        /// is last, at 5.
        /// </summary>
        public enum PageOperations
        {
            Orientation = 0,
            PaperSize = 1,
            Scale = 2,
            DivByPages = 3,
            PrintOf = 4,
            None = 5
        }
    }
}

/*
 * Base for legend entries. It holds the stored layer, read-only capability flags behind virtual
 * Is... properties, the scale range, and commands for the legend menu that are created when first
 * read. Derived classes supply the name, visibility, expansion, extent, scale handling and the
 * StoredLayer written back to the project. Of the commands created on first read, all but
 * ShowInFolderCommand share CanExecutePropertiesCommand as their enable check. DoubleClickCommand
 * opens the properties.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    [NotObfuscated]
    internal abstract partial class LayerViewModelBase : AppViewModelBase, ILegendVisualProperties, IHasDoubleClickCommand
    {
        private EventHandler _stateChanged;
        private EventHandler _extentChanged;

        /// <summary>
        /// Capability flags are readonly, so they can only be set during construction. The virtual
        /// Is... properties return them unless a derived class overrides those properties, as
        /// InvalidLayerViewModel does for removal and zoom.
        /// </summary>
        private readonly bool _isValid;
        private readonly bool _canShowFeatureList;
        private readonly bool _canZoomToLayer;
        private readonly bool _canStartEdit;
        private readonly bool _canStopEdit;
        private readonly bool _canExportData;
        private readonly bool _canObjectFiltering;
        private readonly bool _showFilteringIcon;
        private readonly bool _canShowInFolder;
        private readonly bool _canShowProperties;

        /// <summary>
        /// Scale limits, also fixed at construction; InvalidLayerViewModel passes 0 for both.
        /// </summary>
        private readonly double _minimumScale;
        private readonly double _maximumScale;
        private bool _isMenuVisible;
        private bool _isValidExtent;
        private ICommand _startEditCommand;
        private ICommand _zoomToCurrentList;

        /// <summary>
        /// Unlike the other commands, this one is not created on read. RemoveCommand returns
        /// whatever is in the field, which may be null.
        /// </summary>
        private ICommand _removeCommand;
        private ICommand _zoomToLayerCommand;

        private ICommand _objectFilteringCommand;

        private ICommand _stopEditCommand;
        private ICommand _exportDataCommand;

        private ICommand _showFeatureListCommand;

        private ICommand _propertiesCommand;

        private ICommand _zoomToCurrentLayerCommand;
        private ICommand _showInFolderCommand;

        /// <summary>
        /// Protected field for this layer's project entry, open to derived classes.
        /// </summary>
        protected StoredLayer storedLayer;

        /// <summary>
        /// Abstract members each derived entry supplies. IsVisible is nullable, so a third, unset
        /// state exists besides shown and hidden.
        /// </summary>
        public abstract string Name { get; }
        public abstract bool? IsVisible { get; set; }
        public abstract bool IsActive { get; }
        public abstract bool IsExpanded { get; set; }
        public abstract Envelope Extent { get; }

        public bool IsValid
        {
            get
            {
                return _isValid;
            }
        }

        /// <summary>
        /// True by default; InvalidLayerViewModel returns false.
        /// </summary>
        public virtual bool IsValidSource
        {
            get
            {
                return true;
            }
        }

        public virtual bool IsInformed
        {
            get { return true; }
        }

        /// <summary>
        /// Layers are not removable unless a derived class overrides this.
        /// </summary>
        public virtual bool IsRemovable
        {
            get { return false; }
        }

        public virtual bool IsCanShowFeatureList
        {
            get
            {
                return _canShowFeatureList;
            }
        }

        public virtual bool IsCanZoomToLayer
        {
            get
            {
                return _canZoomToLayer;
            }
        }

        public virtual bool IsCanStartEdit
        {
            get
            {
                return _canStartEdit;
            }
        }

        public virtual bool IsCanStopEdit
        {
            get
            {
                return _canStopEdit;
            }
        }

        public virtual bool IsExportData
        {
            get { return _canExportData; }
        }

        public virtual bool IsCanShowInFolder
        {
            get { return _canShowInFolder; }
        }

        public virtual bool IsCanObjectFiltering
        {
            get { return _canObjectFiltering; }
        }

        public virtual bool IsShowFilteringIcon
        {
            get
            {
                return _showFilteringIcon;
            }
        }

        public virtual bool IsCanShowProperties
        {
            get { return _canShowProperties; }
        }

        public virtual double MinimumScale
        {
            get { return _minimumScale; }
        }

        public virtual double MaximumScale
        {
            get { return _maximumScale; }
        }

        /// <summary>
        /// Read from the current localization on every access, so a language change shows the next
        /// time a binding reads it.
        /// </summary>
        public virtual string ZoomToText
        {
            get { return Application.Current.Localization.Legend.ZoomToText; }
        }

        public virtual string ShowFeatureListCommandLabel
        {
            get { return Application.Current.Localization.Legend.ShowFeatureListCommandLabel; }
        }

        public virtual bool IsValidExtent
        {
            get { return _isValidExtent; }
        }

        public bool IsMenuVisible
        {
            get
            {
                return _isMenuVisible;
            }
        }

        public virtual ICommand RemoveCommand
        {
            get { return _removeCommand; }
        }

        /// <summary>
        /// Each command property tests and fills its field in one expression. The DelegateCommand
        /// is created on the first read and the same instance is returned after that, so a binding
        /// that reads again gets the same command.
        /// </summary>
        public ICommand ZoomToLayerCommand
        {
            get
            {
                ICommand command;
                if ((command = this._zoomToLayerCommand) == null)
                {
                    // Its enable check is CanExecutePropertiesCommand, the same one the properties
                    // command uses.
                    command = (this._zoomToLayerCommand = new DelegateCommand(new Action(ZoomToCurrentLayer), CanExecutePropertiesCommand));
                }
                return command;
            }
        }

        public ICommand ObjectFilteringCommand
        {
            get
            {
                ICommand command;
                if ((command = this._objectFilteringCommand) == null)
                {
                    command = (this._objectFilteringCommand = new DelegateCommand(new Action(ObjectFiltering), CanExecutePropertiesCommand));
                }
                return command;
            }
        }

        public ICommand ExportDataCommand
        {
            get
            {
                ICommand command;
                if ((command = this._exportDataCommand) == null)
                {
                    command = (this._exportDataCommand = new DelegateCommand(new Action(ExportGpkgFile), CanExecutePropertiesCommand));
                }
                return command;
            }
        }

        public ICommand ShowFeatureListCommand
        {
            get
            {
                ICommand command;
                if ((command = this._showFeatureListCommand) == null)
                {
                    command = (this._showFeatureListCommand = new DelegateCommand(new Action(this.ShowFeatureList), CanExecutePropertiesCommand));
                }
                return command;
            }
        }

        /// <summary>
        /// A double-click runs the very same command instance as the Properties menu item.
        /// </summary>
        public ICommand DoubleClickCommand
        {
            get { return PropertiesCommand; }
        }

        public ICommand PropertiesCommand
        {
            get
            {
                ICommand command;
                if ((command = this._propertiesCommand) == null)
                {
                    command = (this._propertiesCommand = new DelegateCommand(new Action(this.ShowProperties), CanExecutePropertiesCommand));
                }
                return command;
            }
        }

        public ICommand ShowInFolderCommand
        {
            get
            {
                ICommand command;
                if ((command = this._showInFolderCommand) == null)
                {
                    // The only command here created without a CanExecute delegate.
                    command = (this._showInFolderCommand = new DelegateCommand(ShowInFolder));
                }
                return command;
            }
        }

        public abstract bool CanExpand { get; }

        /// <summary>
        /// ScaledLayerViewModelBase implements this by storing the scale and then calling
        /// ValidateVisible.
        /// </summary>
        public abstract void SetScale(double scale);

        public abstract void ValidateVisible();

        /// <summary>
        /// Builds the StoredLayer that represents this entry in a saved project.
        /// </summary>
        protected abstract StoredLayer CreateStroredLayer();

        public event EventHandler IsValidChanged;
    }
}

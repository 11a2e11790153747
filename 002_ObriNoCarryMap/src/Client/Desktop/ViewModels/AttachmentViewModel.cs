using Alravex.eLiteMap.Client.Desktop;
using Alravex.eLiteMap.Display;
using ObriNo.CarryMap.Client.Desktop.Apps;
using ObriNo.CarryMap.Client.Desktop.Commands;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.Windows;
using System;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// One attached file of a feature, with its type, size and remove or load actions.
    /// </summary>
    internal sealed class AttachmentViewModel : AppViewModelBase
    {
        /// <summary>
        /// Each extension list is looked up by a fixed key, so a missing key throws when the view
        /// model is created.
        /// </summary>
        readonly string[] _image = FileFormat.FilterText.Formats["Image"];
        readonly string[] _video = FileFormat.FilterText.Formats["Video"];
        readonly string[] _audio = FileFormat.FilterText.Formats["Audio"];
        readonly string[] _document = FileFormat.FilterText.Formats["Document"];
        readonly string[] _table = FileFormat.FilterText.Formats["Table"];

        EventHandler OnAttachmentChanged;

        string _workspacePath;
        string _previewFile;
        AttachmentType _type;
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public AttachmentType Type { get; set; }

        string fileName;
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName { get => fileName; set { fileName = value; NotifyPropertyChanged(nameof(FileName)); } }

        string _mimeType;

        long _size;

        long _exploredSize;

        bool _isLoaded;

        /// <summary>
        /// Once the file is loaded, the size read from disk is shown instead of the stored size.
        /// </summary>
        public string Size
        {
            get
            {
                if (_isLoaded) return Utility.BytesToString(_exploredSize);
                else return Utility.BytesToString(_size);
            }
        }

        bool _isRemoved;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is removed.
        /// </summary>
        /// <value><c>true</c> if this instance is removed; otherwise, <c>false</c>.</value>
        public bool IsRemoved { get => _isRemoved; set { _isRemoved = value; NotifyPropertyChanged(nameof(IsRemoved)); } }

        ICommand _removeAttachmentCommand;

        /// <summary>
        /// Gets the remove attachment command.
        /// </summary>
        /// <value>The remove attachment command.</value>
        public ICommand RemoveAttachmentCommand { get; }

        ICommand _loadAttachmentCommand;

        public ICommand LoadAttachmentCommand { get; }
    }

}

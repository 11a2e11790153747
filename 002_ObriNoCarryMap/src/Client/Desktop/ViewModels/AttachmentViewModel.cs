using Alravex.eLiteMap.Display;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System;
using System.IO;
using System.Linq;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// One attached file of a feature, with its type, size and remove or load actions.
    /// </summary>
    internal sealed class AttachmentViewModel : AppViewModelBase
    {
        /// <summary>
        /// File extensions of each attachment kind, with the leading dot.
        /// </summary>
        readonly string[] _image = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
        readonly string[] _video = { ".mp4", ".avi", ".mov", ".wmv", ".mkv" };
        readonly string[] _audio = { ".mp3", ".wav", ".wma", ".ogg", ".m4a" };
        readonly string[] _document = { ".doc", ".docx", ".txt", ".rtf", ".odt", ".pdf" };
        readonly string[] _table = { ".xls", ".xlsx", ".csv", ".ods" };

        EventHandler OnAttachmentChanged;

        string _workspacePath;
        string _previewFile;
        AttachmentType _type;
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public AttachmentType Type { get => _type; set => _type = value; }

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
                if (_isLoaded) return _exploredSize.FormatByteSize();
                else return _size.FormatByteSize();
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
        public ICommand RemoveAttachmentCommand => _removeAttachmentCommand;

        ICommand _loadAttachmentCommand;

        public ICommand LoadAttachmentCommand => _loadAttachmentCommand;

        /// <summary>
        /// An attachment whose file has one of the image extensions.
        /// </summary>
        public bool IsImage => FileName != null && _image.Contains(Path.GetExtension(FileName).ToLowerInvariant());
    }

}

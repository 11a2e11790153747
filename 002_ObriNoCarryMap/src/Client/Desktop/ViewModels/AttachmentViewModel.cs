using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System;
using System.Diagnostics;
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
        readonly Func<Stream> _readContent;

        /// <summary>
        /// An attachment stored with the feature; its content is read when it is opened.
        /// </summary>
        public AttachmentViewModel(Attachment attachment, Func<Stream> readContent, EventHandler onAttachmentChanged)
            : this(onAttachmentChanged)
        {
            Attachment = attachment;
            _readContent = readContent;
            fileName = attachment.Name;
            _mimeType = attachment.ContentType;
            _size = attachment.Size;
        }

        /// <summary>
        /// A file to attach: it is stored when the card is saved, and opens from where it is.
        /// </summary>
        public AttachmentViewModel(string filePath, EventHandler onAttachmentChanged)
            : this(onAttachmentChanged)
        {
            fileName = Path.GetFileName(filePath);
            _previewFile = filePath;
            _exploredSize = new FileInfo(filePath).Length;
            _isLoaded = true;
        }

        /// <summary>
        /// Remove marks the attachment to be removed when the card is saved, and a second time
        /// takes the mark back; either way the card hears of the change.
        /// </summary>
        AttachmentViewModel(EventHandler onAttachmentChanged)
        {
            OnAttachmentChanged = onAttachmentChanged;
            _removeAttachmentCommand = new DelegateCommand(() =>
            {
                IsRemoved = !IsRemoved;
                OnAttachmentChanged?.Invoke(this, EventArgs.Empty);
            });
            _loadAttachmentCommand = new DelegateCommand(LoadAttachment);
        }

        /// <summary>
        /// The stored attachment; null for a file not stored yet.
        /// </summary>
        public Attachment Attachment { get; }

        /// <summary>
        /// The file on disk: the file to attach, or the preview of a stored attachment once it
        /// was opened.
        /// </summary>
        public string PreviewFile => _previewFile;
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

        /// <summary>
        /// Opens the file with its program; a stored attachment is first read into a preview file
        /// of its name in a new temporary folder.
        /// </summary>
        void LoadAttachment()
        {
            if (!_isLoaded)
            {
                var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                _previewFile = Path.Combine(folder, FileName);
                using (var content = _readContent())
                using (var file = File.Create(_previewFile))
                    content.CopyTo(file);
                _exploredSize = new FileInfo(_previewFile).Length;
                _isLoaded = true;
                NotifyPropertyChanged(nameof(Size));
            }
            Process.Start(_previewFile);
        }
    }

}

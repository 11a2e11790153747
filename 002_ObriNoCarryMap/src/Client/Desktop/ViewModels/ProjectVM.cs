using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Input;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class ProjectVM : ViewModelBase
    {
        /// <summary>
        /// Полный путь в ФС
        /// </summary>
        public string PathString => $"{_path}{System.IO.Path.DirectorySeparatorChar}{Name}{SourceExtension.CMPROJ_EXTENTION}";

        public int MaxLenghtFileName { get; }

        /// <summary>
        /// Имя файла без расширения
        /// </summary>
        public string Name
        {
            get => _fileSystemName;
            set
            {
                _fileSystemName = value;
                NotifyChanged();
            }
        }

        private string _fileSystemName;
        /// <summary>
        /// Список имен картографических источников
        /// </summary>
        public List<string> Contains => _contains;

        private readonly List<string> _contains;
        /// <summary>
        /// Дата и время последнего открытия
        /// </summary>
        public DateTime LastOpenDT
        {
            get => _lastOpen;

            set
            {
                _lastOpen = value;
                NotifyChanged();
            }
        }

        private DateTime _lastOpen;

        /// <summary>
        /// Shows only the time for a project opened today and only the date otherwise. Both use the
        /// current culture's formatting.
        /// </summary>
        public string LastOpen => _lastOpen.Date == DateTime.Today ? _lastOpen.ToString("HH:mm") : _lastOpen.Date.ToString();

        /// <summary>
        /// Папка с документом
        /// </summary>
        public string Path
        {
            get => _path;
            set
            {
                _path = value;
            }
        }

        private string _path;
        /// <summary>
        ///it is a property to edit
        /// </summary>
        public bool IsEditing
        {
            get => _isEditing;
            set
            {
                _isEditing = value;
                NotifyChanged();
            }
        }

        private bool _isEditing;

        public ICommand _renameProject;

        public ICommand _exportProject;

        public ICommand RenameProject => _renameProject;

        public ICommand ExportProject => _exportProject;
    }
}

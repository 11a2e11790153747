using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using CM.WpfApplication.Common;
using Microsoft.Win32;
using ObriNo.CarryMap.Engine.Project;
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

        /// <summary>
        /// A project written as a *.cmproj file: its name, folder, last time it was written and the
        /// names of its map sources.
        /// </summary>
        public ProjectVM(string filePath)
        {
            _path = System.IO.Path.GetDirectoryName(filePath);
            _fileSystemName = System.IO.Path.GetFileNameWithoutExtension(filePath);
            _lastOpen = File.GetLastWriteTime(filePath);
            _contains = CMProject.Load(filePath).Layers?.Select(layer => layer.Name).ToList() ?? new List<string>();
            // The longest name that keeps the full path within MAX_PATH (260, the terminator included).
            MaxLenghtFileName = 259 - _path.Length - 1 - SourceExtension.CMPROJ_EXTENTION.Length;
            _renameProject = new RelayCommand(p => Rename(p as string));
            _exportProject = new RelayCommand(_ => Export());
        }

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

        /// <summary>
        /// Without a name it starts the editing of the name; with one it renames the file, unless
        /// the name holds characters a file name cannot.
        /// </summary>
        private void Rename(string name)
        {
            if (name == null)
            {
                IsEditing = true;
                return;
            }
            IsEditing = false;
            if (name == Name)
                return;
            if (name.Length == 0 || name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show(Application.Current.Localization.OpenLocalization.NameContainsIvalidCharacters);
                return;
            }
            var oldPath = PathString;
            File.Move(oldPath, System.IO.Path.Combine(_path, name + SourceExtension.CMPROJ_EXTENTION));
            Name = name;
            if (CarryProject.Current?.FilePath == oldPath)
                CarryProject.Current.FilePath = PathString;
            AppViewModel.Instance.RecentsViewModel.RemoveAsync(oldPath);
        }

        /// <summary>
        /// Packs the project file and the map files it names into one zip archive.
        /// </summary>
        private void Export()
        {
            var dialog = new SaveFileDialog { FileName = Name + ".zip", Filter = "Zip (*.zip)|*.zip" };
            if (dialog.ShowDialog() != true)
                return;
            var sources = CMProject.Load(PathString).Layers ?? new List<StoredLayer>();
            var files = new[] { PathString }.Concat(sources.Select(layer => layer.Source).Where(File.Exists).Distinct());
            using (var archive = new ZipArchive(File.Create(dialog.FileName), ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    using (var entry = archive.CreateEntry(System.IO.Path.GetFileName(file)).Open())
                    using (var stream = File.OpenRead(file))
                        stream.CopyTo(entry);
                }
            }
        }

        public ICommand ExportProject => _exportProject;
    }
}

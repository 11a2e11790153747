/*
 * One row of the recent-documents list: the project's folder and name, from which PathString
 * builds the full path as folder, separator, name and project extension. The row also holds the
 * file size, the layer names, the source type, the last opening time, and whether the file exists
 * to be edited. Most setters notify the view. Path does not, and PathString, Size and LastOpen are
 * computed on each read without notifications of their own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.Mvvm.ViewModels;
using Path = System.IO.Path;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class Recent : ViewModelBase
    {
        public Recent()
        {
            // Contains starts empty and keeps the same reference; the recents list builder adds
            // the layer names to it.
            _contains = new List<string>();
        }

        /// <summary>
        /// Полный путь в ФС
        /// </summary>
        public string PathString => $"{_path}{System.IO.Path.DirectorySeparatorChar}{Name}{SourceExtension.CMPROJ_EXTENTION}";
        public bool CanEdit
        {
            get => _canEdit;
            set
            {
                _canEdit = value;
                NotifyChanged();
            }
        }

        private bool _canEdit;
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
        /// Папка с документом
        /// </summary>
        public string Path
        {
            get => _path;
            set
            {
                // Setting the folder raises no notification, and PathString, which is built from
                // it, isn't announced either.
                _path = value;
            }
        }

        private string _path;
        /// <summary>
        /// Список имен картографических источников
        /// </summary>
        public List<string> Contains => _contains;

        private readonly List<string> _contains;
        /// <summary>
        /// Размер файла с документом в виде строки
        /// </summary>
        public string Size => _sizeByte.FormatByteSize();
        /// <summary>
        /// Размер файла с документом в байтах
        /// </summary>
        public long SizeByte
        {
            get => _sizeByte;
            set
            {
                _sizeByte = value;
                NotifyChanged();
            }
        }

        private long _sizeByte;

        /// <summary>
        /// Дата и время последнего открытия
        /// </summary>
        public DateTime? LastOpenDT  
        {
            get => _lastOpen;
           
            set
            {
                _lastOpen = value;
                NotifyChanged();
            }
        }

        private DateTime? _lastOpen;
        /// <summary>
        /// Empty when the time is unknown. A time today shows hours and minutes, for example 14:05.
        /// An earlier day shows its date through DateTime.ToString(), whose general format also
        /// prints the midnight time.
        /// </summary>
        public string LastOpen => _lastOpen is null ? "" : _lastOpen.Value.Date == DateTime.Today ? _lastOpen.Value.ToString("HH:mm") : _lastOpen.Value.Date.ToString();

        /// <summary>
        /// Source type
        /// </summary>
        public SourceType Type
        {
            get => _type;
            set
            {
                _type = value;
                NotifyChanged();
            }
        }

        private SourceType _type;
    }
}

/*
 * Keeps the recently opened projects in two parallel lists: the RecentStored items that are
 * serialized to the recents XML file, and the Recent rows shown in the view, with the same order
 * and length. Adds and removes run through one AsyncLock; each updates both lists and then
 * rewrites the whole file on the thread pool. Adding a project that is already listed moves it to
 * the top instead of duplicating it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.Mvvm.ViewModels;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class RecentsViewModel : ViewModelBase
    {
        private RecentsStored _recentsStored;
        /// <summary>
        /// Public, so other code can queue its work behind the same lock as the list updates.
        /// </summary>
        public AsyncLock AsyncLock;
        private readonly ObservableCollection<Recent> _recents;

        public ObservableCollection<Recent> Recents => _recents;

        /// <summary>
        /// Reads the stored list; with no file yet the list starts empty.
        /// </summary>
        public RecentsViewModel()
        {
            AsyncLock = new AsyncLock();
            _recents = new ObservableCollection<Recent>();
            // Only a missing file gives an empty list; a file the serializer can't read throws
            // here.
            _recentsStored = File.Exists(UserFiles.RecentsFile) ? Read() : new RecentsStored();
            // Items may come back null; it is replaced, so Insert and RemoveAt always have a list
            // to work on.
            if (_recentsStored.Items == null)
                _recentsStored.Items = new List<RecentStored>();
            foreach (var item in _recentsStored.Items)
                _recents.Add(ToRecent(item));
        }

        /// <summary>
        /// Puts the project first in the list, opened now, and writes the list.
        /// </summary>
        public Task AddAsync(CMProject project, SourceType type)
        {
            return AsyncLock.RunAsync(async () =>
            {
                // Removing the project first keeps one entry per path, so reopening a project
                // moves it to the top.
                RemoveItem(project.FilePath);
                // The time is stored as local-time ticks and read back with new DateTime(ticks).
                var item = new RecentStored
                {
                    Name = Path.GetFileNameWithoutExtension(project.FilePath),
                    Path = Path.GetDirectoryName(project.FilePath),
                    Type = type,
                    LayerType = type.ToString(),
                    DataTickLong = DateTime.Now.Ticks
                };
                _recentsStored.Items.Insert(0, item);
                _recents.Insert(0, ToRecent(item));
                // The whole list is rewritten away from the calling thread; the lock keeps two
                // writes from overlapping.
                await Task.Run(() => Write());
            });
        }

        /// <summary>
        /// Drops the project from the list, for example after it was deleted or renamed.
        /// </summary>
        public Task RemoveAsync(string projectFilePath)
        {
            return AsyncLock.RunAsync(async () =>
            {
                RemoveItem(projectFilePath);
                await Task.Run(() => Write());
            });
        }

        private void RemoveItem(string projectFilePath)
        {
            // Matches compare the rebuilt PathString, ignoring case; ToList copies the matches so
            // the collection can change inside the loop.
            foreach (var recent in _recents.Where(recent => string.Equals(recent.PathString, projectFilePath, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                // The stored item is removed at the row's index before the row itself goes, which
                // keeps both lists aligned; swapping these two lines would remove the wrong item.
                _recentsStored.Items.RemoveAt(_recents.IndexOf(recent));
                _recents.Remove(recent);
            }
        }

        private static Recent ToRecent(RecentStored item)
        {
            SourceType type;
            // An unknown or missing LayerType falls back to CMF, and that value is written back
            // into the stored item.
            item.Type = Enum.TryParse(item.LayerType, out type) ? type : SourceType.CMF;
            var recent = new Recent
            {
                Name = item.Name,
                Path = item.Path,
                Type = item.Type,
                LastOpenDT = new DateTime(item.DataTickLong)
            };
            var file = new FileInfo(recent.PathString);
            // A project file that no longer exists stays listed but is not editable, and it shows
            // no size or layers.
            recent.CanEdit = file.Exists;
            if (file.Exists)
            {
                recent.SizeByte = file.Length;
                recent.Contains.AddRange(CMProject.Load(file.FullName).Layers?.Select(layer => layer.Name) ?? Enumerable.Empty<string>());
            }
            return recent;
        }

        private static RecentsStored Read()
        {
            using (var stream = File.OpenRead(UserFiles.RecentsFile))
                return (RecentsStored)new XmlSerializer(typeof(RecentsStored)).Deserialize(stream);
        }

        private void Write()
        {
            // Creates the user folder if needed; File.Create then replaces any earlier file.
            Directory.CreateDirectory(UserFiles.Folder);
            using (var stream = File.Create(UserFiles.RecentsFile))
                new XmlSerializer(typeof(RecentsStored)).Serialize(stream, _recentsStored);
        }
    }
}

using System.Collections.Generic;
using System.Windows.Input;
using CM.WpfApplication.Common;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Metadata;
using ObriNo.CarryMap.Engine.Project;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Bookmarks: the map's current extent saved under a name in the project, and the list that
    /// moves the map back to one.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// Creates the bookmark command; called once when the root map is built.
        /// </summary>
        private void InitBookmarkCommands()
        {
            _saveBookmarkCommand = new RelayCommand(_ => SaveBookmark(), _ => MapViewLightApi != null && CarryProject.Current != null);
        }

        private ICommand _showBookmarksCommand;

        /// <summary>
        /// The bookmark list tool (MapTool.BookmarkList).
        /// </summary>
        public ICommand ShowBookmarksCommand => _showBookmarksCommand ?? (_showBookmarksCommand = new RelayCommand(_ => ShowBookmarks(), _ => MapViewLightApi != null));

        private void SaveBookmark()
        {
            var window = new NewBookmarkWindow { Owner = App.RootWindow };
            if (window.ShowDialog() != true || string.IsNullOrWhiteSpace(window.BookmarkName))
                return;

            var extent = MapViewLightApi.GetCurrentExtent();
            var project = CarryProject.Current;
            if (project.Bookmarks == null)
                project.Bookmarks = new List<StoredBookmark>();
            project.Bookmarks.Add(new StoredBookmark
            {
                Name = window.BookmarkName,
                Extent = new ExtentInfo { XMin = extent.XMin, YMin = extent.YMin, XMax = extent.XMax, YMax = extent.YMax }
            });
            if (project.FilePath != null)
                project.Save(project.FilePath);
        }

        /// <summary>
        /// Shows the project's bookmarks; choosing one moves the map to its extent.
        /// </summary>
        public void ShowBookmarks()
        {
            var bookmarks = CarryProject.Current?.Bookmarks ?? new List<StoredBookmark>();
            var window = new BookmarksWindow(bookmarks, MoveToBookmark) { Owner = App.RootWindow };
            window.Show();
        }

        private void MoveToBookmark(StoredBookmark bookmark)
        {
            if (bookmark?.Extent == null || MapViewLightApi == null)
                return;
            var extent = bookmark.Extent;
            MapViewLightApi.MoveToExtent(new Envelope(extent.XMin, extent.YMin, extent.XMax, extent.YMax, SpatialReference), true);
        }
    }
}

using System;
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.Project;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// The project's bookmarks; choosing one in the list moves the map to it.
    /// </summary>
    public partial class BookmarksWindow
    {
        public BookmarksWindow(List<StoredBookmark> bookmarks, Action<StoredBookmark> moveToBookmark)
        {
            Title = Application.Current.Localization.BookmarksLocalization.Title;
            DataContext = bookmarks;
            listBookmarks.SelectionChanged += (s, e) => moveToBookmark(listBookmarks.SelectedItem as StoredBookmark);
        }
    }
}

/*
 * A dialog whose texts come from the bookmark localization. Save sets DialogResult to true, which
 * closes a window shown with ShowDialog.
 */
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// Asks the name of a new bookmark.
    /// </summary>
    public partial class NewBookmarkWindow
    {
        public NewBookmarkWindow()
        {
            var localization = Application.Current.Localization.BookmarksLocalization;
            Title = localization.Title;
            NameLabel.Text = localization.EnterNewBookmarkName;
            SaveButton.Content = localization.SaveBookmark;
            SaveButton.Click += (s, e) => DialogResult = true;
        }

        /// <summary>
        /// Read after the dialog returns. The text is as typed, not trimmed, and may be empty.
        /// </summary>
        public string BookmarkName => NameTextBox.Text;
    }
}

/*
 * Makes the map a drop target and hands dropped files to DropFilesCommand.
 */
using System.Windows;
using ObriNo.CarryMap.Client.Desktop.Common;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class MapView
    {
        static MapView()
        {
            // AllowDrop defaults to true for every MapView, so drops arrive without setting it in
            // markup.
            AllowDropProperty.OverrideMetadata(typeof(MapView), new FrameworkPropertyMetadata(true));
        }

        /// <summary>
        /// Files dropped on the map go to DropFilesCommand, with no target item.
        /// </summary>
        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);
            // Data that is not a file list gives null Files, and nothing runs.
            var parameter = new DropFilesCommandParameter(e.Data.GetData(DataFormats.FileDrop) as string[], null);
            if (parameter.Files != null && DropFilesCommand != null && DropFilesCommand.CanExecute(parameter))
                DropFilesCommand.Execute(parameter);
        }
    }
}

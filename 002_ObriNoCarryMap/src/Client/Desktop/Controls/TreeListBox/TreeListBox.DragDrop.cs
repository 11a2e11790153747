/*
 * Lets the user drag the selected item within the list and drop files onto it. A left press stores
 * the start point, and a move with the button held past the system drag distance starts a move
 * drag that carries SelectedItem under DataFormat.Name. On drop, dropped files run
 * DropFilesCommand with their paths and the selected item, while an item drop runs MoveCommand
 * with the index of the row it landed on.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Engine.Common;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    /// <summary>
    /// Dragging the selected item to another place in the list runs MoveCommand with the index it
    /// was dropped on; files dropped on the list go to DropFilesCommand.
    /// </summary>
    public partial class TreeListBox
    {
        protected override void OnPreviewMouseLeftButtonDown( MouseButtonEventArgs e )
        {
            base.OnPreviewMouseLeftButtonDown( e );
            dragAndDropStartPoint = e.GetPosition( this );
        }

        protected override void OnPreviewMouseMove( MouseEventArgs e )
        {
            base.OnPreviewMouseMove( e );
            // A drag starts only when dragging is allowed, the item can be moved, the left button
            // is held and an item is selected.
            if ( !AllowDragAndDropItems || !IsMoveable || e.LeftButton != MouseButtonState.Pressed || SelectedItem == null )
                return;
            var offset = e.GetPosition( this ) - dragAndDropStartPoint;
            // The move is ignored only while it is under the minimum on both axes; reaching the
            // minimum on either axis starts the drag.
            if ( Math.Abs( offset.X ) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs( offset.Y ) < SystemParameters.MinimumVerticalDragDistance )
                return;
            DragDrop.DoDragDrop( this, new DataObject( DataFormat.Name, SelectedItem ), DragDropEffects.Move );
        }

        protected override void OnDrop( System.Windows.DragEventArgs e )
        {
            base.OnDrop( e );
            var container = e.OriginalSource as DependencyObject;
            // The list of the template holds the items; a symbol row belongs to its layer's row.
            dropTargetContainer = container == null ? null : VisualTreeHelper.GetChild( this, 0 ) as ItemsControl;
            if ( e.Data.GetDataPresent( DataFormats.FileDrop ) )
            {
                DropFilesCommand?.Execute( new DropFilesCommandParameter( ( string[] ) e.Data.GetData( DataFormats.FileDrop ), SelectedItem ) );
                return;
            }
            if ( !e.Data.GetDataPresent( DataFormat.Name ) || dropTargetContainer == null )
                return;
            // Walks up from the element hit to its item container; a drop outside any row gives
            // null, so the index is -1 and no move runs.
            var itemContainer = ItemsControl.ContainerFromElement( dropTargetContainer, container );
            var index = itemContainer == null ? -1 : dropTargetContainer.ItemContainerGenerator.IndexFromContainer( itemContainer );
            if ( index >= 0 )
                MoveCommand?.Execute( new ValueChangedEventArgs<int>( index ) );
        }
    }
}

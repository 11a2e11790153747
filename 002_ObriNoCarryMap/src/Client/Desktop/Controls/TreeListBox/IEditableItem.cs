/*
 * An item that tracks its edit state, signals changes and undoes edits.
 */
using System;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    public interface IEditableItem
    {
        bool IsEdited { get; set; }

        event Action IsEditedChanged;

        void UndoEdit();
    }
}

/*
 * Container for a tree item that can have children: it keeps an observable list of child
 * containers and always shows its toggle button. It is selectable only while the control does not
 * limit selection to leaves.
 */
using ObriNo.CarryMap.Client.Desktop.Common;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using MenuItem = ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu.MenuItem;
using System.Windows;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    [NotObfuscated]
    internal class NodeContainer : ItemContainer
    {
        /// <summary>
        /// Gets the collection of <see cref="ItemContainer"/>.
        /// </summary>
        public ObservableCollection<ItemContainer> ChildrenContainers { get { return childrenContainers; } }

        readonly bool containsError;
        INotifyCollectionChanged _children;
        private readonly ObservableCollection<ItemContainer> childrenContainers;

        public override Visibility ToggleButtonVisibility { get { return Visibility.Visible; } }

        /// <summary>
        /// Replaces the base value of true, so setting SelectLeafOnly makes every node
        /// unselectable.
        /// </summary>
        public override bool IsSelectable { get { return !RootControl.SelectLeafOnly; } }
    }
}

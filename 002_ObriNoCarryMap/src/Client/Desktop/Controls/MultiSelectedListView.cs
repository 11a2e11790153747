/*
 * Makes a ListView's multiple selection bindable by copying SelectedItems into a list property
 * after each change, and adds a ListBoxItem with an IsSelectable flag.
 */
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public class MultiSelectedListView : ListView
    {
        public static readonly DependencyProperty SelectedItemsListProperty =
            DependencyProperty.Register(
                nameof(SelectedItemsList), typeof(IList), typeof(MultiSelectedListView));

        public IList SelectedItemsList
        {
            get => GetValue(SelectedItemsListProperty) as IList;
            set => SetValue(SelectedItemsListProperty, value);
        }

        /// <summary>
        /// Each change of the selection writes a new list of the selected items.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // A new List is built every time, so the property value always changes and bindings
            // are notified; an empty selection gives an empty list, not null. The base call runs
            // first and raises SelectionChanged, so its handlers still see the previous list. Bind
            // TwoWay or OneWayToSource, because this local set replaces a OneWay binding.
            SelectedItemsList = SelectedItems.Cast<object>().ToList();
        }
    }

    public class SelectableContentControl : ListBoxItem
    {
        public static readonly DependencyProperty IsSelectableProperty = DependencyProperty.Register(nameof(IsSelectable),
            typeof(bool), typeof(SelectableContentControl), new FrameworkPropertyMetadata(false));

        public bool IsSelectable
        {
            get => (bool)GetValue(IsSelectableProperty);
            set => SetValue(IsSelectableProperty, value);
        }
    }
}

/*
 * Legend node of a group layer. Its children are built with LegendItem.Create, so nested groups
 * give nested nodes; they are kept in an observable collection and returned by enumeration, which
 * lets a tree view walk them. Title, visibility, validity and CanExpand are taken from the group
 * at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Carto;

namespace ObriNo.CarryMap
{
    internal sealed partial class LegendGroupItem : LegendItem, IEnumerable<LegendItem>, ILegendVisualProperties
    {
        private LegendItem _legendItem;
        private ObservableCollection<LegendItem> _items;
        private bool _isValid;

        /// <summary>
        /// The legend of a group layer: the legends of its layers, the top one first.
        /// </summary>
        public LegendGroupItem(Alravex.eLiteMap.Carto.GroupLayer groupLayer)
        {
            Title = groupLayer.Name;
            IsVisible = groupLayer.IsVisible;
            // ChildLayers is reversed so the last child comes first: children A, B, C are listed
            // as C, B, A.
            _items = new ObservableCollection<LegendItem>(groupLayer.ChildLayers.Reverse().Select(Create));
            _isValid = groupLayer.IsValid;
            // A group with no children can't expand.
            CanExpand = _items.Count > 0;
        }

        public event EventHandler IsValidChanged;

        public override bool IsExpanded { get; set; }

        public bool IsValidExtent => _isValid;

        public bool CanExpand { get; }

        public override void Expand()
        {
            IsExpanded = true;
        }

        public override void Collapse()
        {
            IsExpanded = false;
        }

        public IEnumerator<LegendItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

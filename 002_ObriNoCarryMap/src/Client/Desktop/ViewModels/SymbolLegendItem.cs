using System;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	internal sealed partial class SymbolLegendItem : LegendItem, IAdditionalContent, ILegendVisualProperties
    {
        private LegendItem _legendItem;
        private SymbolInfo[] _symbolsInfo;
        private bool _isValid;

        public SymbolInfo[] SymbolsInfo
        {
            get => _symbolsInfo;
            set
            {
                _symbolsInfo = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// Fixed at construction, so it does not follow later changes to SymbolsInfo.
        /// </summary>
        public bool Any { get; }

        public event EventHandler IsValidChanged;

        public override bool IsExpanded { get; set; }

        /// <summary>
        /// Reports _isValid. Changes are announced through IsValidChanged.
        /// </summary>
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
    }
}

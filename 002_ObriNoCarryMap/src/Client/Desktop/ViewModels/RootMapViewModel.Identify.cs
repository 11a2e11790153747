using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The feature card switched to the panel ("Pin feature card"): the identify tab shows it until
    /// it is switched back to a window or closed.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        private void InitIdentify()
        {
            _switchToWindow = new DelegateCommand(SwitchIdentifyToWindow, () => _identifyTabItem != null);
        }

        /// <summary>
        /// The card switched to the panel; null while none is.
        /// </summary>
        public object IdentifyTabItem => _identifyTabItem;

        /// <summary>
        /// Shows the card in the identify tab, which is selected, in place of the card there
        /// before; the card's Back clears the tab.
        /// </summary>
        public void SwitchToPanel(IdentifyViewModel card)
        {
            card.CloseIdentifyWindowEvent += (sender, e) =>
            {
                if (_identifyTabItem == card)
                    SetIdentifyTabItem(null);
            };
            SetIdentifyTabItem(card);
            SelectedTabItem = _identifyTab;
        }

        /// <summary>
        /// The card of the identify tab goes to a window of its own.
        /// </summary>
        private void SwitchIdentifyToWindow()
        {
            var card = (IdentifyViewModel)_identifyTabItem;
            SetIdentifyTabItem(null);
            card.IsSwitchToPanel = false;
            IdentifyWindow.ShowCard(card);
        }

        private void SetIdentifyTabItem(object card)
        {
            _identifyTabItem = card;
            NotifyChanged(nameof(IdentifyTabItem));
        }
    }
}

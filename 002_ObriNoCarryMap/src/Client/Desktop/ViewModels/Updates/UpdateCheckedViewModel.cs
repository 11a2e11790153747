namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Updates
{
    /// <summary>
    /// Update state after a check that offers no update: under the check's title, the running
    /// version when it is the latest, or why the check failed.
    /// </summary>
    internal sealed class UpdateCheckedViewModel : UpdateBaseViewModel
    {
        private readonly string _subTitle;

        public UpdateCheckedViewModel(string subTitle)
        {
            _subTitle = subTitle;
        }

        public override string Title
        {
            get
            {
                return Application.Current.Localization.ClientDesktop.CheckUpdatesMenu;
            }
        }

        public override string SubTitle
        {
            get
            {
                return _subTitle;
            }
        }

        public override string Text
        {
            get
            {
                return string.Empty;
            }
        }
    }
}

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Choice of what azimuths are measured from and in which unit; the measuring row shows the
    /// name of the one and the abbreviation of the other.
    /// </summary>
    internal sealed class AzimuthViewModel : AppViewModelBase
    {
        private AzimuthBase _selectedBase;
        private AzimuthUnit _selectedUnit;

        public AzimuthBase SelectedBase
        {
            get { return _selectedBase; }
            set { SetProperty(ref _selectedBase, value); }
        }

        public AzimuthUnit SelectedUnit
        {
            get { return _selectedUnit; }
            set { SetProperty(ref _selectedUnit, value); }
        }

        /// <summary>
        /// A direction azimuths are counted from.
        /// </summary>
        public sealed class AzimuthBase
        {
            public string UIName { get; set; }
        }

        /// <summary>
        /// An angle unit azimuths are shown in.
        /// </summary>
        public sealed class AzimuthUnit
        {
            public string UIAbbr { get; set; }
        }
    }
}

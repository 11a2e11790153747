/*
 * The update screen for a successful installation: its title is the localized success text, read
 * on each access, and its body is empty.
 */
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Updates;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Updates
{
    /// <summary>
    /// Uses the parameterless base constructor, so Model is null.
    /// </summary>
    internal sealed class UpdateInstaledViewModel : UpdateBaseViewModel
    {
        public override string Title
        {
            get
            {
                return Application.Current.Localization.CheckUpdate.InstalationSuccessfully;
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

/*
 * The update screen for a failed installation: its title is the localized failure text, read again
 * on each access, and its body is empty.
 */
using ObriNo.Mvvm.ViewModels;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Updates;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Updates
{
    /// <summary>
    /// Declares no constructor, so the parameterless base constructor runs and Model stays null.
    /// </summary>
    internal sealed class UpdateFailedViewModel : UpdateBaseViewModel
    {
        public override string Title
        {
            get
            {
                return Application.Current.Localization.CheckUpdate.InstalationFailed;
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

/*
 * A tab's view model gives its header name, whether it is valid, and its error text.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal interface ITabViewModel
    {
        string HeadName { get; }

        bool IsValid { get; }

        string Error { get; }
    }
}

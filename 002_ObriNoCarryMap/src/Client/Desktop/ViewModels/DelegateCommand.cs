using System;
using ObriNo.CarryMap.Engine.MVVM.Commands;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The name the view models use for a command over a parameterless action.
    /// </summary>
    internal class DelegateCommand : RelayCommand.ActionRelayCommand
    {
        public DelegateCommand(Action execute, Func<bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}

using System;
using System.Windows.Input;
using ObriNo.CarryMap.Engine.MVVM.Commands;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The name the view models use for a command over a parameterless action. Like the other
    /// view-model commands, WPF asks it again whenever a requery is suggested (UpdateCommandStatus).
    /// </summary>
    internal class DelegateCommand : RelayCommand.ActionRelayCommand, ICommand
    {
        public DelegateCommand(Action execute, Func<bool> canExecute = null)
            : base(execute, canExecute)
        {
        }

        event EventHandler ICommand.CanExecuteChanged
        {
            add { CanExecuteChanged += value; CommandManager.RequerySuggested += value; }
            remove { CanExecuteChanged -= value; CommandManager.RequerySuggested -= value; }
        }
    }
}

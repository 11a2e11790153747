using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ObriNo.CarryMap.Engine.MVVM.Commands
{
    /// <summary>
    /// A command that relays to delegates and reports a failed execution.
    /// </summary>
    public interface IRelayCommand : ICommand
    {
        bool IsFailed { get; }
        Exception LastFailureException { get; }
        void OnCanExecuteChanged();
    }

    /// <summary>
    /// A relay command whose parameter has the type <typeparamref name="T"/>.
    /// </summary>
    public interface IRelayCommand<T> : IRelayCommand
    {
    }

    /// <summary>
    /// A command that runs asynchronously and reports its start, completion and failure.
    /// </summary>
    public interface IAsyncCommand : IRelayCommand
    {
        bool IsExecuting { get; }
        bool IsComplete { get; }
        event EventHandler Started;
        event EventHandler Complete;
        event EventHandler<Common.ExecutionFailedEventArgs> Failed;
        Task RunAsync(object parameter = null);
    }

    /// <summary>
    /// An asynchronous command whose parameter has the type <typeparamref name="T"/>.
    /// </summary>
    public interface IAsyncCommand<T> : IAsyncCommand
    {
    }

    /// <summary>
    /// A command whose failed state can be cleared.
    /// </summary>
    public interface IResetable
    {
        void ResetFailed();
    }
}

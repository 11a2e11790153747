using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using ObriNo.CarryMap.Engine.MVVM.Commands.Common;
using ObriNo.CarryMap.Engine.Common.Tools;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace ObriNo.CarryMap.Engine.MVVM.Commands
{
    /// <summary>
    /// A command whose sole purpose is to 
    /// relay its functionality to other
    /// objects by invoking Test, Execute and CanExecute delegates.
    /// </summary>
    public abstract partial class RelayCommand : BindableBase, IRelayCommand, IDisposable
    {
        /// <summary>
        /// The expression form of the can-execute test is kept alongside the command.
        /// </summary>
        private readonly Expression<Func<bool>> _canExecutePureExpression;

        #region [Properties]
        
        #region [IsLocked]

        /// <summary>
        /// A plain flag with no change notification.
        /// </summary>
        public bool IsLocked { get; set; }

        #endregion


        #region [IsFailed]

        /// <summary>
        /// Written directly by nested command types. Callers only see a read-only view.
        /// </summary>
        private bool _isFailed;
        public bool IsFailed
        {
            get { return _isFailed; }
        }

        #endregion


        #region [LastFailureException]

        private Exception _lastFailureException;

        public Exception LastFailureException
        {
            get { return _lastFailureException; }
            protected set
            {
                _lastFailureException = value;
            }
        }

        #endregion
        #endregion


        #region [Events]

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// <see cref="CanExecuteChanged"/>
        /// </summary>
        public virtual void OnCanExecuteChanged()
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a NullReferenceException.
            var eh = CanExecuteChanged;
            if (eh != null) eh(this, EventArgs.Empty);
        }

        #endregion

        #region [ICommand Members]

        #region [CanExecute]
        #region [Exception | Failure]

        /// <summary>
        /// Resets its failed state.
        /// </summary>
        public void ResetFailed()
        {
            // Clears both the flag and the exception, then notifies, so bound buttons re-query
            // CanExecute.
            _isFailed = false;
            _lastFailureException = null;
            OnCanExecuteChanged();
        }


        /// <summary>
        /// Lets us test a command but see the exception instead of throwing it.
        /// <see cref="CanExecute"/>
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public abstract bool CanExecute(object parameter = null);


        #endregion
        #endregion


        #region [Execute]
        /// <summary>
        /// <see cref="Execute"/>
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public abstract void Execute(object parameter = null);
        #endregion


        #endregion


        #region [IDisposable]

        /// <summary>
        /// Drops the CanExecuteChanged subscribers.
        /// </summary>
        public virtual void Dispose()
        {
            CanExecuteChanged = null;
        }

        #endregion


        #region [Factory]

        /// <summary>
        /// A command that runs a parameterless action.
        /// </summary>
        public static RelayCommand Create(Action execute, Func<bool> canExecute = null)
        {
            return new ActionRelayCommand(execute, canExecute);
        }

        /// <summary>
        /// A command that runs a typed action.
        /// </summary>
        public static IRelayCommand<T> Create<T>(Action<T> execute, Func<T, bool> canExecute = null)
        {
            return new GenericActionRelayCommand<T>(execute, canExecute);
        }

        /// <summary>
        /// A command that runs an asynchronous action.
        /// </summary>
        public static IAsyncCommand CreateAsync(Func<Task> executeAsync, Func<Task<bool>> canExecuteAsync = null)
        {
            return new AsyncRelayCommand(executeAsync, canExecuteAsync);
        }

        /// <summary>
        /// A command that runs a typed asynchronous action.
        /// </summary>
        public static IAsyncCommand<T> CreateAsync<T>(Func<T, Task> executeAsync, Func<Task<bool>> canExecuteAsync = null)
        {
            return new GenericAsyncRelayCommand<T>(executeAsync, canExecuteAsync);
        }

        #endregion


        #region [Nested Types]

        private sealed partial class CommandDisposer : IDisposable
        {
            /// <summary>
            /// Keeps the command that is released when this object is disposed.
            /// </summary>
            private readonly RelayCommand _command;

            public CommandDisposer(RelayCommand command)
            {
                _command = command;
            }

            public void Dispose()
            {
                _command.Dispose();
            }
        }

        /// <summary>
        /// A command that relays to a parameterless action.
        /// </summary>
        internal partial class ActionRelayCommand : RelayCommand
        {
            /// <summary>
            /// The parameterless action that is run on Execute.
            /// </summary>
            private readonly Action _execute;
            /// <summary>
            /// The optional test that decides CanExecute.
            /// </summary>
            private readonly Func<bool> _canExecute;

            public ActionRelayCommand(Action execute, Func<bool> canExecute = null)
            {
                _execute = execute;
                _canExecute = canExecute;
            }

            public override bool CanExecute(object parameter = null)
            {
                return _canExecute == null || _canExecute();
            }

            public override void Execute(object parameter = null)
            {
                _execute();
            }
        }

        #endregion
    }
}

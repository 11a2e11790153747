using System;
using System.Threading.Tasks;
using ObriNo.CarryMap.Engine.MVVM.Commands.Common;

namespace ObriNo.CarryMap.Engine.MVVM.Commands
{
    public abstract partial class RelayCommand
    {
        /// <summary>
        /// A command that can test.. execute.. and set a finished state.
        /// </summary>
        private partial class AsyncRelayCommand : RelayCommand, IAsyncCommand, IResetable
        {
            #region[Members]


            /// <summary>
            /// The asynchronous execute
            /// </summary>
            private readonly Func<Task> _executeAsync;

            /// <summary>
            /// The asynchronous can execute
            /// </summary>
            private readonly Func<Task<bool>> _canExecuteAsync;




            /// <summary>
            /// Stores the current execution state. It is true while the command is doing it's operation. false otherwise.
            /// </summary>
            private bool _isExecuting;

            /// <summary>
            /// Stores the current completion state of the asynchronous command. It is true when the command 
            /// is done its operation. false otherwise.
            /// </summary>
            private bool _isComplete;

            /// <summary>
            /// Stores whether the can execute check is running.
            /// </summary>
            private bool _isCanExecuteChecking;

            /// <summary>
            /// Fields kept for caching a can-execute result and for requests that arrive while a
            /// check is running.
            /// </summary>
            private bool _hasCanExecuteResult;
            private bool _canExecuteResult;
            private object _canExecuteParameter;
            private bool _isCanExecuteRequested;
            private bool _isDisposed;

            #endregion

            public AsyncRelayCommand(Func<Task> executeAsync, Func<Task<bool>> canExecuteAsync = null)
            {
                _executeAsync = executeAsync;
                _canExecuteAsync = canExecuteAsync ?? _defaultCanExecuteAsync;
            }

            #region [PropertyLevel Members]

            #region [IsExecuting]
            /// <summary>
            /// Gets a value indicating whether this instance is executing.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is executing; otherwise, <c>false</c>.
            /// </value>
            public bool IsExecuting
            {
                get { return _isExecuting; }
                protected set { _isExecuting = value; }
            }


            #endregion

            #region [IsComplete]

            /// <summary>
            /// Gets a value indicating whether this instance is asynchronously complete.
            /// </summary>
            /// <value>
            ///   <c>true</c> if this instance is complete; otherwise, <c>false</c>.
            /// </value>
            public bool IsComplete
            {
                get { return _isComplete; }
                protected set { _isComplete = value; }
            }


            #endregion

            #region[IsFinishedChecking]

            /// <summary>
            /// Gets a value indicating whether this instance is checking if finished.
            /// </summary>
            /// <value>
            /// <c>true</c> if this instance is checking if finished; otherwise, <c>false</c>.
            /// </value>
            public bool IsCanExecuteChecking
            {
                get { return _isCanExecuteChecking; }
                private set { _isCanExecuteChecking = value; }
            }


            #endregion


            #endregion

            #region [Events]

            #region [Started]

            /// <summary>
            /// Occurs when the [started] event is raised. When Execution or Finished just Began.
            /// </summary>
            public event EventHandler Started;

            /// <summary>
            /// Sends a notificiation to all listeners that the 
            /// command is started.
            /// </summary>
            public virtual void OnStarted()
            {
                var eh = Started;
                if (eh != null) eh(this, EventArgs.Empty);
            }
            #endregion
            #region [Finished]
            /// <summary>
            /// Occurs when the [finished] event is raised. When Execution Stops and Complete may or may not be true.
            /// this occurs after IsExecuting is set to false.
            /// </summary>
            public event EventHandler Complete;

            /// <summary>
            /// Raises the [finished] event.
            /// </summary>
            public virtual void OnComplete()
            {
                var eh = Complete;
                if (eh != null) eh(this, EventArgs.Empty);
            }
            #endregion


            /// <summary>
            /// Notification event that error has occurred during execution.
            /// </summary>
            public event EventHandler<Common.ExecutionFailedEventArgs> Failed;

            /// <summary>
            /// Sends an update that this command faultd while its execution..
            /// </summary>
            public virtual void OnFailed(Common.ExecutionFailedEventArgs e)
            {
                var eh = Failed;
                if (eh != null) eh(this, e);
            }

            #endregion


            #region[Execution states]

            #region [CanExecuteAsync]


            /// <summary>
            /// <see cref="CanExecute"/>
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            /// <returns>
            /// <see cref="CanExecute"/>
            /// </returns>
            public override bool CanExecute(object parameter)
            {
                return CanExecuteAsync(parameter);
            }
            #endregion

            #region [ExecuteAsync]


            /// <summary>
            /// Sets IsExecuting and clears the failure flag before Started is raised, so handlers
            /// see the command as running.
            /// </summary>
            public async Task RunAsync(object parameter = null)
            {
                try
                {
                    IsExecuting = true;
                    _isFailed = false;
                    OnCanExecuteChanged();


                    OnStarted();
                    // Awaited without ConfigureAwait(false), so the code after it resumes on
                    // the caller's context.
                    await ExecuteAsync(parameter);
                    // Completion is also set in the finally block, so IsComplete ends true even
                    // when execution failed. Check IsFailed to tell the outcomes apart.
                    IsComplete = true;
                }

                    // if any exception occurs.. the command is seen as FAILED. ie: wasn't able to successfully 
                    // complete.. 
                catch (Exception exception)
                {
                    // When there is an inner exception, it is reported in place of the outer one,
                    // for example the real error inside a wrapper exception.
                    if (exception.InnerException != null)
                    {
                        _isFailed = true;
                        LastFailureException = exception.InnerException;
                        OnFailed(new Common.ExecutionFailedEventArgs(LastFailureException));
                    }
                    else
                    {
                        _isFailed = true;
                        LastFailureException = exception;
                        OnFailed(new Common.ExecutionFailedEventArgs(LastFailureException));
                    }
                }
                finally
                {
                    // Always runs. It clears IsExecuting before raising change notification and
                    // Complete, so handlers see the finished state.
                    IsComplete = true;
                    IsExecuting = false;
                    OnCanExecuteChanged();
                    OnComplete();
                }
            }

            /// <summary>
            /// Checks if an Async command can execute.
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            /// <returns></returns>
            public bool CanExecuteAsync(object parameter)
            {
                // When no async test is given, the command can always execute.
                if (_canExecuteAsync != null)
                {
                    if (!IsCanExecuteChecking)
                    {
                        IsCanExecuteChecking = true;
                        // Starts the async test and returns the last known result meanwhile.
                        RefreshCanExecuteAsync();
                    }
                    return _canExecuteResult;
                }
                return true;
            }

            /// <summary>
            /// Runs the async test and raises change notification when its result differs.
            /// </summary>
            private async void RefreshCanExecuteAsync()
            {
                bool canRun;
                try
                {
                    canRun = await _canExecuteAsync();
                }
                catch (Exception)
                {
                    canRun = false;
                }
                finally
                {
                    IsCanExecuteChecking = false;
                }
                if (canRun != _canExecuteResult)
                {
                    _canExecuteResult = canRun;
                    OnCanExecuteChanged();
                }
            }

            /// <summary>
            /// <see cref="Execute"/>
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            public override async void Execute(object parameter)
            {
                // async void means an exception thrown here goes to the synchronization context.
                // RunAsync catches execution errors, so these come only from event handlers.
                await RunAsync(parameter);
            }

            /// <summary>
            /// Runs the asynchronous action; a typed command passes the parameter on.
            /// </summary>
            protected virtual Task ExecuteAsync(object parameter)
            {
                return _executeAsync != null ? _executeAsync() : Task.FromResult(true);
            }

            #endregion

            #endregion

            #region[Static]
            /// <summary>
            /// Default returns true. This is what we setup automatically if a command doesn't have its own test logic.
            /// </summary>
            private static readonly Func<Task<bool>> _defaultCanExecuteAsync = () => Task.Run(() => { return true; });

            #endregion

        }
    }
}

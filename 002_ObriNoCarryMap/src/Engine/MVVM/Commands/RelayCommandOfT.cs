using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ObriNo.CarryMap.Engine.MVVM.Commands.Common;

namespace ObriNo.CarryMap.Engine.MVVM.Commands
{
    public abstract partial class RelayCommand
    {
        /// <summary>
        /// A command that can test.. execute.. and set a finished state.
        /// </summary>
        /// <remarks>
        /// I need a non generic parent Class, so we can use both named async/non-async versions of command with a Button/MenuItem & Contextmenu so we should be able to inherit
        /// all the way into XAML.Point is, that we can still POint a plain XAML Command Binding statement at an async command.
        /// </remarks>
        /// <typeparam name="T"></typeparam>
        private partial class GenericAsyncRelayCommand<T> : AsyncRelayCommand, IAsyncCommand<T>, IRelayCommand<T>
        {
            /// <summary>
            /// A reference to a delegate that Converst an Object that is passed to CanExecute/Execute OVerride methods
            /// into a typed RelayCommand Object for async it must be a Task.
            /// </summary>
            private readonly Func<T, Task> _executeAsync;

            /// <summary>
            /// Converts the object parameter into its type. This is implicitly serviceable by methods that want to operate on EventArgs
            /// or on any other type since it is of an undetermined type..
            /// </summary>
            private readonly Func<object, T> _convertParameter;

            public GenericAsyncRelayCommand(Func<T, Task> executeAsync, Func<Task<bool>> canExecuteAsync = null, Func<object, T> convertParameter = null)
                : base(null, canExecuteAsync)
            {
                _executeAsync = executeAsync;
                _convertParameter = convertParameter ?? (p => (T)p);
            }

            protected override Task ExecuteAsync(object parameter)
            {
                return _executeAsync(_convertParameter(parameter));
            }
        }
    }
}

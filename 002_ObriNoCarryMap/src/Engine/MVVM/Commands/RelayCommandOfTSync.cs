using System;
using System.Linq.Expressions;
using ObriNo.CarryMap.Engine.Common.Tools;

namespace ObriNo.CarryMap.Engine.MVVM.Commands
{
    public abstract partial class RelayCommand
    {
        /// <summary>
        /// A command whose sole purpose is to 
        /// relay its functionality to other
        /// objects by invoking Test, Execute and CanExecute delegates.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        private partial class GenericActionRelayCommand<T> : RelayCommand, IRelayCommand<T>
        {
            /// <summary>
            /// Typed action that is run on Execute.
            /// </summary>
            private readonly Action<T> _execute = null;
            /// <summary>
            /// Optional typed test for CanExecute. The null default stands for "no test".
            /// </summary>
            private readonly Func<T, bool> _canExecute = null;

            public GenericActionRelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
            {
                _execute = execute;
                _canExecute = canExecute;
            }

            public override bool CanExecute(object parameter = null)
            {
                return _canExecute == null || _canExecute((T)parameter);
            }

            public override void Execute(object parameter = null)
            {
                _execute((T)parameter);
            }
        }
    }
}

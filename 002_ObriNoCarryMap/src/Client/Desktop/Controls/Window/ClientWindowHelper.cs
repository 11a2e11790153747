/*
 * Shows the client's windows as modal dialogs on the application's dispatcher. When no owner is
 * given, the visible window that is active, or else the first visible one, owns the dialog.
 * InvokeAsync runs the work at once when already on the UI thread or when there is no application,
 * and queues it otherwise. ShowMessage wires each of the MessageWindow's buttons to store its
 * result before closing, and reads that result after ShowDialog returns.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.Controls.Window
{
    //------------------------------------------------------
    // ClientWindowHelper クラス
    //------------------------------------------------------
    #region ClientWindowHelper

    /// <summary>
    /// Shows the client's windows as dialogs on the UI thread, owned by the active window.
    /// </summary>
    public sealed class ClientWindowHelper
    {
        /// <summary>
        /// The only instance, since the constructor is private.
        /// </summary>
        public static ClientWindowHelper Instance { get; } = new ClientWindowHelper();

        private ClientWindowHelper()
        {
        }

        /// <summary>
        /// Creates the window with <paramref name="create"/> and shows it as a dialog.
        /// </summary>
        public Task<bool?> ShowDialog<T>( Func<T> create ) where T : System.Windows.Window
        {
            return InvokeAsync( () =>
            {
                var window = create();
                // An owner that create already set is kept.
                window.Owner = window.Owner ?? ActiveWindow( window );
                return window.ShowDialog();
            } );
        }

        /// <summary>
        /// Shows <paramref name="message"/> in a MessageWindow with the given buttons and returns the
        /// one pressed (None when the window is closed otherwise).
        /// </summary>
        public Task<MessageBoxResult> ShowMessage( System.Windows.Window owner, object viewModel, string title, object message, MessageBoxButton buttons )
        {
            return InvokeAsync( () =>
            {
                var window = new MessageWindow
                {
                    DataContext = viewModel,
                    Title = title,
                    Message = message,
                    MessageBoxResult = MessageBoxResult.None
                };
                window.Owner = owner ?? ActiveWindow( window );
                window.MessageBoxButton = buttons;
                window.OkButton.Click += ( s, e ) => Close( window, MessageBoxResult.OK );
                window.YesButton.Click += ( s, e ) => Close( window, MessageBoxResult.Yes );
                window.NoButton.Click += ( s, e ) => Close( window, MessageBoxResult.No );
                window.CancelButton.Click += ( s, e ) => Close( window, MessageBoxResult.Cancel );
                window.ShowDialog();
                return window.MessageBoxResult;
            } );
        }

        private static void Close( MessageWindow window, MessageBoxResult result )
        {
            window.MessageBoxResult = result;
            window.Close();
        }

        private static System.Windows.Window ActiveWindow( System.Windows.Window except )
        {
            // The window being shown is left out so it can't own itself, and hidden windows are
            // skipped; with no Application the list is null.
            var windows = Application.Current?.Windows.OfType<System.Windows.Window>().Where( x => x != except && x.IsVisible ).ToList();
            // With no visible windows this gives null, and the dialog is shown without an owner.
            return windows?.FirstOrDefault( x => x.IsActive ) ?? windows?.FirstOrDefault();
        }

        private static Task<TResult> InvokeAsync<TResult>( Func<TResult> action )
        {
            var dispatcher = Application.Current?.Dispatcher;
            // Called directly, an exception from action leaves this method before any task exists,
            // instead of being held in the task.
            if ( dispatcher == null || dispatcher.CheckAccess() )
                return Task.FromResult( action() );
            // The task completes only once the dialog has closed on the UI thread.
            return dispatcher.InvokeAsync( action ).Task;
        }
    }

    #endregion
}

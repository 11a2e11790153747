/*
 * Extends the base window with a SubHeader dependency property, a window name and its own
 * Activated, Showed and Closed events. Each override calls the base handler first and then raises
 * the matching event. Showed fires only on the first content render, guarded by isShowed.
 * CloseSync runs Close on the window's dispatcher and waits for it.
 */
using System;
using CM.MahApps.Controls;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Core;
using System.Windows;
using System.Windows.Interop;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    //------------------------------------------------------
    // UIWindow クラス
    //------------------------------------------------------
    #region UIWindow

    public class UIWindow : MetroWindow, IUIWindow, IClosable
    {
        #region メンバ - DependencyProperty

        public static readonly DependencyProperty SubHeaderProperty
            = DependencyProperty.Register( "SubHeader", typeof( object ), typeof( UIWindow ), new PropertyMetadata( null ) );

        #endregion

        #region プロパティ

        public object SubHeader
        {
            get { return (object)this.GetValue( SubHeaderProperty ); }
            set { this.SetValue( SubHeaderProperty, value ); }
        }

        public string WindowName { get; set; }

        /// <summary>
        /// Creates a new helper on each read, wrapping this window to reach its native handle.
        /// </summary>
        public WindowInteropHelper InteropHelper
        {
            get
            {
                return new WindowInteropHelper( this );
            }
        }
        private string initialCultureName;
        private WindowState initialState;

        #endregion

        #region イベント

        /// <summary>
        /// Hides the inherited Activated event; subscribers through a UIWindow reference get this
        /// one, raised from OnActivated.
        /// </summary>
        public new event EventHandler Activated;

        /// <summary>
        /// ウィンドウが最初に表示されたときに発生するイベントです。
        /// </summary>
        public event EventHandler Showed;

        /// <summary>
        /// ウィンドウが閉じる直前のタイミングで発生するイベントです。
        /// </summary>
        public event EventHandler Closed;

        #endregion

        #region メソッド

        public void CloseSync()
        {
            // Dispatcher.Invoke blocks until Close has run on the window's thread, so it can be
            // called from other threads.
            Dispatcher.Invoke( Close );
        }

        protected override void OnActivated( EventArgs e )
        {
            base.OnActivated( e );
            Activated?.Invoke( this, e );
        }

        protected override void OnContentRendered( EventArgs e )
        {
            base.OnContentRendered( e );
            if ( isShowed )
                return;
            isShowed = true;
            Showed?.Invoke( this, e );
        }

        protected override void OnClosed( EventArgs e )
        {
            base.OnClosed( e );
            Closed?.Invoke( this, e );
        }

        private bool isShowed;

        #endregion
    }
    #endregion
}

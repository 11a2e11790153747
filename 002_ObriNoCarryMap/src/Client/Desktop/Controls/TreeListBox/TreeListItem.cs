/*
 * Defines the visual tree item as a selectable content control with dependency properties for
 * selection mode, editability and edit state. Beside them sit a one-shot 200 ms timer and the
 * point of a left button press. A cache of context menus keyed by type is shared by all items.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox;
using ObriNo.CarryMap.Engine.Common.Attributes;
using MenuItem = ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu.MenuItem;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    [NotObfuscated]
    public partial class TreeListItem : SelectableContentControl
    {
        #region メンバ - フィールド変数

        /// <summary>
        /// AutoReset false makes the timer fire once per Start; the interval is in milliseconds.
        /// </summary>
        private readonly Timer Timer = new Timer { Interval = 200, AutoReset = false };

        /// <summary>
        /// Null while no press point is recorded.
        /// </summary>
        private Point? _mouseLeftButtonDownStartPoint;

        #region サポート - ContextMenu

        /// <summary>
        /// Static, so one menu per item type is shared by every TreeListItem instance.
        /// </summary>
        private static readonly Dictionary<Type, ContextMenu> ContextMenus = new Dictionary<Type, ContextMenu>();

        #endregion サポート - ContextMenu

        #endregion
        #region メンバ - DependencyProperty

        /// <summary>
        /// Each change of Mode calls OnModeChanged.
        /// </summary>
        public static readonly DependencyProperty ModeProperty
             = DependencyProperty.Register( "Mode", typeof( SelectionMode ), typeof( TreeListItem ), new UIPropertyMetadata( OnModeChanged ) );

        public static readonly DependencyProperty IsEditableProperty
            = DependencyProperty.Register( "IsEditable", typeof( bool ), typeof( TreeListItem ), new PropertyMetadata( false ) );

        /// <summary>
        /// Each change of IsEdited calls OnIsSelectedChanged; the default is false.
        /// </summary>
        public static readonly DependencyProperty IsEditedProperty
            = DependencyProperty.Register( "IsEdited", typeof( bool ), typeof( TreeListItem ), new PropertyMetadata( false, OnIsSelectedChanged ) );

        #endregion

        #region プロパティ

        /// <summary>
        /// Gets or sets an enumerated value that states whether multiple items can
        /// be selected.
        /// </summary>
        public SelectionMode Mode
        {
            get { return ( SelectionMode ) this.GetValue( ModeProperty ); }
            set { this.SetValue( ModeProperty, value ); }
        }

        public bool IsEditable
        {
            get { return ( bool ) this.GetValue( IsEditableProperty ); }
            set { this.SetValue( IsEditableProperty, value ); }
        }

        public bool IsEdited
        {
            get { return ( bool ) this.GetValue( IsEditedProperty ); }
            set
            {
                this.SetValue( IsEditedProperty, value );
            }
        }

        #endregion
    }
}

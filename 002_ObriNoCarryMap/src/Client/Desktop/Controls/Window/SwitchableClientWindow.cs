/*
 * Extends the client window base with a bindable PinCaption string and a flag telling whether the
 * window is switched to a panel. The TemplatePart attribute declares that its template carries a
 * Button under the name held in TemplatePart_Switch.
 */
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Carto;

namespace ObriNo.CarryMap.Client.Desktop.Controls.Window
{
    //------------------------------------------------------
    // SwitchableClientWindow クラス
    //------------------------------------------------------
    #region SwitchableClientWindow

    [TemplatePart( Name = TemplatePart_Switch, Type = typeof( Button ) )]
    public partial class SwitchableClientWindow : ClientWindowBase, ISwitchableWindow
    {
        #region メンバ - DependencyProperty

        /// <summary>
        /// No metadata is given, so PinCaption defaults to null.
        /// </summary>
        public static readonly DependencyProperty PinCaptionProperty
            = DependencyProperty.Register( "PinCaption", typeof( string ), typeof( SwitchableClientWindow ) );

        #endregion

        #region プロパティ

        #region 各種プロパティ

        public string PinCaption
        {
            get { return ( string ) this.GetValue( PinCaptionProperty ); }
            set { this.SetValue( PinCaptionProperty, value ); }
        }

        #endregion

        #region 汎用プロパティ

        public bool IsSwichedToPanel { get; set; }

        #endregion

        #endregion

        #region メンバ - フィールド変数

        /// <summary>
        /// The name a template must give its switch button; the TemplatePart attribute on the class
        /// refers to this constant.
        /// </summary>
        private const string TemplatePart_Switch = "PART_Switch";

        private Button _switchButton;

        private bool isPinned;

        #endregion
    }

    #endregion
}

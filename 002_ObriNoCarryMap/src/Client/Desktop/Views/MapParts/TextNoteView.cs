/*
 * View for a text note on the map. It exposes the default width and height of its input control as
 * dependency properties, which are 100 and 20 unless set. It also keeps private drag state: a
 * dragging flag, an item-clicked flag, the drag start point and a rotation transform.
 */
using ObriNo.CarryMap.Client.Desktop.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ObriNo.CarryMap.Client.Desktop.Views.MapParts
{
    /// <summary>
    /// Представление для текстового элемента на карте
    /// </summary>
    public partial class TextNoteView: Controls.ControlBase
    {
        #region DependencyProperty

        /// <summary>
        /// Ширина инпут-контрола по умолчанию
        /// </summary>
        public static readonly DependencyProperty DefaultWidthProperty = DependencyProperty.Register("DefaultWidth", typeof (double), typeof (TextNoteView), new PropertyMetadata(100.0));
        /// <summary>
        /// Registered with the double literal 20.0. An int default such as 20 would make
        /// registration throw, because the default value must match the registered double type.
        /// </summary>
        public static readonly DependencyProperty DefaultHeightProperty = DependencyProperty.Register("DefaultHeight", typeof (double), typeof (TextNoteView), new PropertyMetadata(20.0));

        #endregion

        #region Public Properties

        public double DefaultWidth
        {
            get { return (double) GetValue(DefaultWidthProperty); }
            set { SetValue(DefaultWidthProperty, value); }
        }

        public double DefaultHeight
        {
            get { return (double) GetValue(DefaultHeightProperty); }
            set { SetValue(DefaultHeightProperty, value); }
        }

        #endregion

        #region PrivateProperties
        private bool dragging;
        private bool itemClicked;
        private Point dragStart;
        private RotateTransform rot;

        #endregion
    }
}

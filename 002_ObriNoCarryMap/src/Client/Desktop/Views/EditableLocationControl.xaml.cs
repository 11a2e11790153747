/*
 * Control for entering a location as coordinate text, with bindable commands to create a point and
 * to clear the input. Changes to YX, Text and DDVisible all notify the same OnLocationTextChanged
 * callback, so that one handler sees every change to any of the three. Two text boxes are linked
 * to template parts named DMStextBox and DDTextBox through TemplateName attributes. Threshold and
 * DelayTime are plain settings kept in fields.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.Views 
{
    public partial class EditableLocationControl : Controls.ControlBase
    {
        /// <summary>
        /// Command that creates the point.
        /// </summary>
        public static readonly DependencyProperty CreateCommandProperty = DependencyProperty.Register("CreateCommand", typeof(ICommand), typeof(EditableLocationControl), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to null, whereas Text defaults to an empty string, so the shared callback can
        /// receive either a null or an empty value as the old value.
        /// </summary>
        public static readonly DependencyProperty YXProperty = DependencyProperty.Register("YX", typeof(string), typeof(EditableLocationControl), new PropertyMetadata(null, OnLocationTextChanged));

        /// <summary>
        /// Shares the OnLocationTextChanged callback with YX and DDVisible. WPF runs it only when
        /// the new value differs from the current one.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(EditableLocationControl), new PropertyMetadata(string.Empty, OnLocationTextChanged));

        public static readonly DependencyProperty ClearCommandProperty = DependencyProperty.Register("ClearCommand", typeof(ICommand), typeof(EditableLocationControl), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to false. Toggling it runs the same callback as the two text properties, even
        /// though its value is a bool rather than a string.
        /// </summary>
        public static readonly DependencyProperty DDVisibleProperty = DependencyProperty.Register("DDVisible", typeof(bool), typeof(EditableLocationControl), new PropertyMetadata(false, OnLocationTextChanged));

        /// <summary>
        /// Threshold and DelayTime are plain CLR properties over these fields, so XAML can set them
        /// directly but cannot bind them. Both start at 0 when not set.
        /// </summary>
        private int threshold;
        private int delayTime;
        /// <summary>
        /// Linked by the TemplateName attribute to the template part DMStextBox, and holds null
        /// until assigned.
        /// </summary>
        [TemplateName("DMStextBox")]
        private System.Windows.Controls.TextBox _DMStextBox;
        private string[] _dmsSeparators;
        /// <summary>
        /// Linked by the TemplateName attribute to the template part DDTextBox, and holds null
        /// until assigned.
        /// </summary>
        [TemplateName("DDTextBox")]
        private System.Windows.Controls.TextBox _DDTextBox;
        /// <summary>
        /// Команда создания точки
        /// </summary>
        public ICommand CreateCommand { get => (ICommand)GetValue(CreateCommandProperty); set => SetValue(CreateCommandProperty, value); }

        /// <summary>
        /// Окно ввода координат  X Y/n
        /// </summary>
        public string YX { get => (string)GetValue(YXProperty); set => SetValue(YXProperty, value); }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public ICommand ClearCommand { get => (ICommand)GetValue(ClearCommandProperty); set => SetValue(ClearCommandProperty, value); }

        public bool DDVisible { get => (bool)GetValue(DDVisibleProperty); set => SetValue(DDVisibleProperty, value); }

        /// <summary>
        /// Дельта смещения координаты курсора и левого верхнего угла иконки, в пикселях, при котором начинается таймаут
        /// </summary>
        public int Threshold
        {
            get { return threshold; }
            set { threshold = value; }
        }

        /// <summary>
        /// Время таймаута, после которого происходит смещение, в мс
        /// </summary>
        public int DelayTime
        {
            get { return delayTime; }
            set { delayTime = value; }
        }
    }
}

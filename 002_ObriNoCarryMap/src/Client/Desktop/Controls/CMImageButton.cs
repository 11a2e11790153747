/*
 * A Button with its own default style key, so a theme style keyed by this type applies, plus a
 * string ImageSource that such a style can bind to.
 */
using System.Windows;
using System.Windows.Controls;

using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public class CMImageButton : Button
    {
        static CMImageButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CMImageButton), new FrameworkPropertyMetadata(typeof(CMImageButton)));
        }

        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(string), typeof(CMImageButton));

        public string ImageSource
        {
            get { return this.GetValue(ImageSourceProperty) as string; }
            set { this.SetValue(ImageSourceProperty, value); }
        }
    }
}

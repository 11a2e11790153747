 /*
  * A control exposing an ImageSource and a Stretch mode as dependency properties for styling or
  * binding.
  */
 using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public class StencilImage : ControlBase
    {
		public static readonly DependencyProperty ImageSourceProperty =
			DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource),
            typeof(StencilImage));

        /// <summary>
        /// Without metadata the enum default 0 applies, which is Stretch.None, so the image keeps
        /// its natural size until Stretch is set.
        /// </summary>
        public static readonly DependencyProperty StretchProperty =
			DependencyProperty.Register(nameof(Stretch), typeof(Stretch),
            typeof(StencilImage));

        public ImageSource ImageSource
		{
			get { return (ImageSource)GetValue(ImageSourceProperty); }
			set { SetValue(ImageSourceProperty, value); }
		} 

		public Stretch Stretch
		{
			get { return (Stretch)GetValue(StretchProperty); }
			set { SetValue(StretchProperty, value); }
		}
    }
}

/*
 * A file picker variant whose way of choosing a file is supplied as a Func<string> dependency
 * property.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// Interaction logic for SelectFileCustomControl.xaml
    /// </summary>
    public partial class SelectFileCustomControl : SelectFileControl
    {
        /// <summary>
        /// The default delegate returns null, so invoking SelectFileFunc before it is set yields
        /// null instead of throwing. That one default instance is shared by all controls.
        /// </summary>
        public static readonly DependencyProperty SelectFileFuncProperty =
            DependencyProperty.Register(nameof(SelectFileFunc), typeof(Func<string>),
                typeof(SelectFileCustomControl), new PropertyMetadata(new Func<string>(() => null)));

        public Func<string> SelectFileFunc { get => (Func<string>)GetValue(SelectFileFuncProperty); set => SetValue(SelectFileFuncProperty, value); }
    }
}

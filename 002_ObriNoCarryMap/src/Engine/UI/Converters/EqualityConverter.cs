/*
 * Binding converter declared as mapping any object to a bool, with a settable Invert flag.
 */
using System.Windows.Data;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
	[ValueConversion(typeof(object), typeof(bool))]
	public partial class EqualityConverter : IValueConverter
	{
		private bool _invert;

		public bool Invert
		{
			get { return _invert; }
			set { _invert = value; }
		}
	}
}

/*
 * Converter declared from any object to Visibility, with a settable visibility used for null.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
	[ValueConversion(typeof(Object), typeof(Visibility))]
	public sealed partial class NullToVisibleConverter : IValueConverter
	{
		/// <summary>
		/// Collapsed by default, so a null value frees the element's layout space.
		/// </summary>
		Visibility _nullVisibility = Visibility.Collapsed;

		public Visibility NullVisibility
		{
			get { return _nullVisibility; }
			set { _nullVisibility = value; }
		}
	}
}

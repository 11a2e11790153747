/*
 * Builds the info card of one opened map from its provider: the map name, the spatial reference,
 * the description picked by DataUtil for the current language, and the logo decoded from bytes.
 * Rows are MapProperty items that collapse when their value is empty. Two commands open a mail
 * link and a web page from the description's email and URL.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Adapters.Common.Carto;
using JetBrains.Annotations;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Engine.Common;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	/// <summary>
	/// Класс, реализующий View Model для карточки выбранного объекта (окно атрибутов).
	/// </summary>
	[UsedImplicitly]
	internal sealed class MapInfoViewModel : AppViewModelBase
	{
		/// <summary>
		/// A labelled value; Visibility collapses the row when the value is null or empty, so
		/// missing description fields take no room.
		/// </summary>
		internal class MapProperty
		{
			public string PropertyName { get; set; }
			public string Value { get; set; }

			public Visibility Visibility => string.IsNullOrEmpty(Value) ? Visibility.Collapsed : Visibility.Visible;
		}

		readonly ICmfCoreMapProvider _cmfMapProvider;
		SpatialReference _spatialReference;
		string _projectName;
		BitmapSource _logoBitMapSource;

		/// <summary>
		/// The card of one opened map: its name and spatial reference, and the catalog's
		/// description in the current language with the author's mail, site and logo.
		/// </summary>
		public MapInfoViewModel(ICmfCoreMapProvider cmfMapProvider)
		{
			_cmfMapProvider = cmfMapProvider;
			_projectName = cmfMapProvider.MapName;
			_spatialReference = cmfMapProvider.Map?.SpatialReference;
			var strings = Application.Current.Localization.MapInfo;
			var description = DataUtil.GetLocalizedValue(cmfMapProvider.Metadata?.Descriptions);
			SpatialReference = new MapProperty { PropertyName = strings.SpatialReference, Value = _spatialReference?.Name };
			EmailProperty = new MapProperty { Value = description?.Email };
			UrlProperty = new MapProperty { Value = description?.Url };
			AddInfoProperty = new MapProperty { Value = description?.AdditionalInfo };
			// The description's name is preferred over the provider's map name; with no
			// description, the first row shows the map name.
			MapProperties = new List<MapProperty>
			{
				new MapProperty { PropertyName = strings.MapName, Value = description?.Name ?? _projectName },
				SpatialReference,
				AddInfoProperty
			};
			// The logo bytes are decoded at once with OnLoad and then frozen, so the image no
			// longer reads the stream and can be used from other threads.
			if (cmfMapProvider.LogoBitmap != null)
			{
				var logo = new BitmapImage();
				logo.BeginInit();
				logo.CacheOption = BitmapCacheOption.OnLoad;
				logo.StreamSource = new System.IO.MemoryStream(cmfMapProvider.LogoBitmap);
				logo.EndInit();
				logo.Freeze();
				_logoBitMapSource = logo;
			}
		}

		public ICollection<MapProperty> MapProperties { get; }


		public MapProperty SpatialReference { get; }
		public MapProperty EmailProperty { get; }
		public MapProperty UrlProperty { get; }
		public MapProperty AddInfoProperty { get; }

		public BitmapSource LogoBitMapSource
		{
			get { return _logoBitMapSource; }
		}

		ICommand _sendEmailCommand;
		public ICommand SendEmailCommand
		{
			get
			{
				return _sendEmailCommand ?? (_sendEmailCommand = new RelayCommand(_ => Process.Start($"mailto:{EmailProperty.Value}")));
			}
		}

		ICommand _goToCompanyUrlCommand;
		public ICommand GoToCompanyUrlCommand
		{
			get
			{
				return _goToCompanyUrlCommand ?? (_goToCompanyUrlCommand = new RelayCommand(_ => OpenWebUrl(UrlProperty.Value)));
			}
		}

		/// <summary>
		/// Opens only http or https addresses; a scheme other than those, even when it parses, is
		/// refused.
		/// </summary>
		static void OpenWebUrl(string url)
		{
			if (string.IsNullOrWhiteSpace(url))
				return;
			Uri uri;
			if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
				Uri.TryCreate("http://" + url.Trim(), UriKind.Absolute, out uri);
			if (uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
				Process.Start(uri.AbsoluteUri);
		}
	}
}

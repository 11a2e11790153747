using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Identify;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Input;
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Client.Desktop.Properties;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Engine.Common.Tools;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	/// <summary>
	/// Класс, реализующий View Model для карточки выбранного объекта (для инструмента 'Смотреть атрибуты').
	/// </summary>
	internal sealed class IdentifyViewModel : EditFeatureBaseViewModel
	{
		readonly object _locker = new object();
		public IMapViewLightApi MapViewLightApi { get; }
		public RootMapViewModel RootMapViewModel { get; }

		public IdentifyViewModel()
		{
			// A config flag set to true hides the "show all features" option, so showing all
			// features is the default unless that flag is on.
			ShowAllFeatures = ConfigHelper.GetBoolParam("HideShowAllFeaturesForIdentifyTool", false) == false;

			// The second flag is read only while showing is still on, so either flag alone turns
			// it off.
			if (ShowAllFeatures)
				ShowAllFeatures = ConfigHelper.GetBoolParam("DefaultHideUnidentifiedFeatures", false) == false;

			OnlyLocation = false;
			InitCommands();
		}

		/// <summary>
		/// Chains to the default constructor, so the config-derived ShowAllFeatures is computed and
		/// then replaced by the argument.
		/// </summary>
		public IdentifyViewModel(RootMapViewModel root, IMapViewLightApi viewLightApi, bool showAllFeatures, bool onlyLocation, bool canEdit)
			: this()
		{
			RootMapViewModel = root;
			MapViewLightApi = viewLightApi;
			ShowAllFeatures = showAllFeatures;
			// Writes the field directly instead of the property.
			_onlyLocation = onlyLocation;
			CanEdit = canEdit;
			// "Pin feature card": the card opens switched to the panel.
			IsSwitchToPanel = App.OptionsViewModel.IsIdentifySwitched;
		}

		/// <summary>
		/// The edit card of a feature shown in the card: the same feature and list, in edit mode.
		/// </summary>
		IdentifyViewModel(IdentifyViewModel card)
			: base(true)
		{
			RootMapViewModel = card.RootMapViewModel;
			MapViewLightApi = card.MapViewLightApi;
			CanEdit = card.CanEdit;
			_showAllFeatures = card.ShowAllFeatures;
			_searchResults = card.SearchResults;
			_currentFeatureIndex = card.CurrentFeatureIndex;
			_identifiedFeature = card.IdentifiedFeature;
			InitCommands();
			var result = _identifiedFeature.Result;
			var featureClass = result.Layer.FeatureClass;
			FeatureLayer = result.Layer;
			GeometryType = featureClass.GeometryType;
			var row = featureClass.GetRow(result.Oid);
			Geometry = row[featureClass.ShapeFieldName] as Geometry;
			_initialGeometry = Geometry;
			Attributes = new ObservableCollection<AttributeEditorViewModel>(featureClass.Fields
				.Where(field => field.Type != FieldType.Geometry && field.Name != featureClass.OIDFieldName)
				.Select(field => AttributeEditorViewModel.Create(field, row[field.Name], true)));
			LoadAttachments(result.Layer, result.Oid);
		}

		/// <summary>
		/// The edited feature keeps a geometry to save.
		/// </summary>
		public override bool IsGeometryValid => Geometry != null;

		/// <summary>
		/// The number of the shown feature in the list, from one.
		/// </summary>
		public int CurrentFeatureNumber => CurrentFeatureIndex + 1;

		void InitCommands()
		{
			_increaseFeatureIndexCommand = new CM.WpfApplication.Common.RelayCommand(p => ShowFeature(CurrentFeatureIndex + 1), p => CurrentFeatureIndex < TotalCount - 1);
			_decreaseFeatureIndexCommand = new CM.WpfApplication.Common.RelayCommand(p => ShowFeature(CurrentFeatureIndex - 1), p => CurrentFeatureIndex > 0);
			_backCommand = new CM.WpfApplication.Common.RelayCommand(p => CloseIdentifyWindowEvent?.Invoke(this, EventArgs.Empty));
			_editFeatureCommand = new CM.WpfApplication.Common.RelayCommand(p => EditFeature(), p => CanEdit && IdentifiedFeature != null && IdentifiedFeature.IsEditable);
		}

		/// <summary>
		/// Identifies the features of every map at the map point with the view's transformation;
		/// the card then shows the first of them, or only the first when not all are shown. The
		/// point's coordinates are kept for the location card.
		/// </summary>
		public void Identify(Point mapPoint)
		{
			var transformation = MapViewLightApi?.NativeMapView?.Transformation;
			var rows = new List<ISearchResultItem>();
			if (transformation != null && RootMapViewModel != null)
			{
				// Project changes the point it is called on, so a copy is projected.
				var geographic = mapPoint;
				Location = new LocationViewModel(geographic.Project(transformation.SpatialReference, SpatialReference.WGS84));
				if (!OnlyLocation)
				{
					foreach (var host in RootMapViewModel.CoreMaps.OfType<IEditableMapHost>())
					{
						rows.AddRange(host.CoreMapProvider.Map.Identify(mapPoint, transformation)
							.Where(row => row.FeatureLayer != null)
							.OrderBy(row => row.Priority).ThenBy(row => row.Distance)
							.Select(row => new IdentifyRowViewModel(row, host.IsEditable)));
					}
				}
			}
			ShowResults(ShowAllFeatures ? rows : rows.Take(1));
		}

		/// <summary>
		/// Shows the given results in the card, from the first.
		/// </summary>
		public void ShowResults(IEnumerable<ISearchResultItem> results)
		{
			SearchResults = new ObservableCollection<ISearchResultItem>(results);
			ShowFeature(0);
		}

		/// <summary>
		/// Shows the feature at the index of the list; with an empty list the card shows none.
		/// </summary>
		void ShowFeature(int index)
		{
			CurrentFeatureIndex = index;
			_identifiedFeature = SearchResults != null && index >= 0 && index < SearchResults.Count ? SearchResults[index] : null;
			var layer = IdentifiedFeature?.Result.Layer;
			LayerOpacity = layer != null ? layer.Opacity : 1;
			if (layer != null)
				LoadAttachments(layer, IdentifiedFeature.Result.Oid);
			else
				_attachments = null;
			// An empty name tells bindings that every property may have changed.
			OnPropertyChanged(string.Empty);
			CommandManager.InvalidateRequerySuggested();
		}

		/// <summary>
		/// Opens the edit card of the shown feature.
		/// </summary>
		void EditFeature()
		{
			EditViewModel = new IdentifyViewModel(this);
			EditViewModel.EditFinished += (sender, e) =>
			{
				EditViewModel = null;
				// A saved or deleted feature is drawn anew; a deleted one has left the list.
				MapViewLightApi?.Refresh();
				ShowFeature(Math.Min(CurrentFeatureIndex, TotalCount - 1));
			};
			OnPropertyChanged(nameof(EditViewModel));
		}

		/// <summary>
		/// The edit card while the shown feature is edited, otherwise null.
		/// </summary>
		public IdentifyViewModel EditViewModel { get; private set; }

		/// <summary>
		/// Coordinates of the identified point in decimal degrees and degrees and minutes.
		/// </summary>
		public LocationViewModel Location { get; private set; }

		/// <summary>
		/// The attributes of the shown feature by field name, the shape field left out.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> FeatureAttributes
		{
			get
			{
				if (IdentifiedFeature == null)
					return Enumerable.Empty<KeyValuePair<string, string>>();
				var featureClass = IdentifiedFeature.Result.Layer.FeatureClass;
				var row = featureClass.GetRow(IdentifiedFeature.Result.Oid);
				return featureClass.Fields.Where(attr => attr.Type != FieldType.Geometry)
					.Select(attr => new KeyValuePair<string, string>(attr.Name, Convert.ToString(row[attr.Name]))).ToList();
			}
		}

		/// <summary>
		/// The swatch of the shown feature's symbol, on the card's shape for its geometry.
		/// </summary>
		public System.Windows.Media.ImageSource SymbolImage
		{
			get
			{
				var result = IdentifiedFeature?.Result;
				var symbol = result?.Layer.GetSymbolByOid(result.Oid);
				if (symbol == null)
					return null;
				switch (result.Layer.FeatureClass.GeometryType)
				{
					case GeometryType.Polygon:
						return GetImageSource(symbol, Alravex.eLiteMap.Display.Legend.SymbolConstructType.InfoPolygon);
					case GeometryType.Polyline:
						return GetImageSource(symbol, Alravex.eLiteMap.Display.Legend.SymbolConstructType.InfoLine);
					default:
						return GetImageSource(symbol);
				}
			}
		}
		#region Свойства

		/// <summary>
		/// Событие, на которое подписывается класс для закрытия окна карточки атрибутов
		/// </summary>
		public event EventHandler CloseIdentifyWindowEvent;

		public bool CanEdit { get; }
		public bool ShowFeatureInfo => !OnlyLocation;

		ISearchResultItem _identifiedFeature;

		/// <summary>
		/// Свойство <c>ISearchResultItem</c>, описывающее найденный для режима просмотра атрибутов объект.
		/// </summary>
		public ISearchResultItem IdentifiedFeature
		{
			get { return _identifiedFeature; }
			set
			{
				if (value != _identifiedFeature)
					ShowFeature(SearchResults?.IndexOf(value) ?? -1);
			}
		}

		double _opacity;
		public double LayerOpacity
		{
			get { return _opacity; }
			set { _opacity = value; }
		}

		string _identifyUri;
		/// <summary>
		/// Свойство <c>Uri</c>, описывающее адрес страницы с атрибутами для просмотра при простой идентификации.
		/// </summary>
		public string IdentifyUri
		{
			get { return _identifyUri; }
			set { _identifyUri = value; }
		}

		public override string DisplayValue => _identifiedFeature != null
			? _identifiedFeature.Result.Caption
			: string.Empty;

		public int TotalCount => SearchResults != null ? SearchResults.Count : 0;

		/// <summary>
		/// Navigation needs at least two hits, and only while the identify tool is active;
		/// RootMapViewModel must not be null here.
		/// </summary>
		public bool ShowNavigation => TotalCount > 1 && RootMapViewModel.IsIdentifyToolActive;
		int _currentFeatureIndex;
		/// <summary>
		/// Свойство <c>int</c>, хранящее номер текущего вывода при вызове из панели окна атрибутов.
		/// </summary>
		public int CurrentFeatureIndex
		{
			get { return _currentFeatureIndex; }
			set { _currentFeatureIndex = value; }
		}

		private ObservableCollection<ISearchResultItem> _searchResults;
		/// <summary>
		/// Список идентифицированных объектов
		/// </summary>
		public ObservableCollection<ISearchResultItem> SearchResults
		{
			get { return _searchResults; }
			set { _searchResults = value; }
		}

		/// <summary>
		/// A null result list, not an empty one, marks simple identification through IdentifyUri.
		/// </summary>
		public bool IsSimpleIdentify => _searchResults == null;

		private bool _showAllFeatures;

		public bool ShowAllFeatures
		{
			get { return _showAllFeatures; }
			set { _showAllFeatures = value; }
		}

		bool _onlyLocation;

		public bool OnlyLocation
		{
			get { return _onlyLocation; }
			set { _onlyLocation = value; }
		}
		#endregion

		#region IsChanged
		protected override bool IsChanged
		{
			get
			{
				// Without geometry nothing counts as changed, which keeps saving disabled.
				if (Geometry == null)
					return false;
				// Equals compares against the geometry captured before editing, so restoring the
				// original shape turns the change flag off again; an edited attribute counts too, and
				// so does a file added or an attachment marked to remove.
				return !Geometry.Equals(_initialGeometry) || Attributes?.Any(n => n.IsChanged) == true
					|| _attachments?.Any(n => n.Attachment == null ? !n.IsRemoved : n.IsRemoved) == true;
			}
		}
		#endregion

		#region Команды

		#region Комманда EditFeatureCommand

		ICommand _editFeatureCommand;
		/// <summary>
		/// Команда <c>EditFeatureCommand</c>
		/// </summary>
		/// <remarks>
		/// Выполняет переход из карточки классификатора атрибутов в выбранном режиме работы приложения в карточку редактирования
		/// выбранного объекта.
		/// </remarks>
		public ICommand EditFeatureCommand
		{
			get { return _editFeatureCommand; }
		}
		#endregion // Команда EditFeatureFeatureCommand

		#region Комманда IncreaseFeatureIndexCommand

		ICommand _increaseFeatureIndexCommand;
		/// <summary>
		/// Команда <c>IncreaseFeatureIndexCommand</c>
		/// </summary>
		/// <remarks>
		/// Выполняет переход к карточке следующего объекта среди вызванных курсором со всех слоев для информации об атрибутах.
		/// </remarks>
		public ICommand IncreaseFeatureIndexCommand
		{
			get { return _increaseFeatureIndexCommand; }
		}
		#endregion // Комманда IncreaseFeatureIndexCommand

		#region Комманда DecreaseFeatureIndexCommand

		ICommand _decreaseFeatureIndexCommand;
		/// <summary>
		/// Команда <c>DecreaseFeatureIndexCommand</c>
		/// </summary>
		/// <remarks>
		/// Выполняет переход к карточке предыдущего объекта, если вызывать карточки атрибутов объектов со всех слоев.
		/// </remarks>
		public ICommand DecreaseFeatureIndexCommand
		{
			get { return _decreaseFeatureIndexCommand; }
		}
		#endregion // Комманда DecreaseFeatureIndexCommand


		#region Команда BackCommand

		ICommand _backCommand;
		/// <summary>
		/// Команда <c>BackCommand</c>
		/// </summary>
		/// <remarks>
		/// Закрывает окно карточки атрибутов искомого объекта для режима просмотра.
		/// </remarks>
		public ICommand BackCommand
		{
			get { return _backCommand; }
		}
		#endregion // Команда BackCommand

		#region Комманда ExportToPdfCommand
		#region ExportToPdf

		ICommand exportFeatureCommand;
		/// <summary>
		/// Export is enabled only once a feature has been identified; ExportToPdf reads its
		/// attributes.
		/// </summary>
		public override bool CanExportFeature => IdentifiedFeature != null;
		public ICommand ExportFeatureCommand
		{
			get { return exportFeatureCommand ?? (exportFeatureCommand = new CM.WpfApplication.Common.RelayCommand(p => ExportToPdf(), p => CanExportFeature)); }
		}
		/// <summary>
		/// получаем ImageSource для слоя
		/// </summary>
		internal static System.Windows.Media.ImageSource GetImageSource(Alravex.eLiteMap.Display.Symbol renderObj, Alravex.eLiteMap.Display.Legend.SymbolConstructType type = Alravex.eLiteMap.Display.Legend.SymbolConstructType.Normal, string symbolText = null)
		{
			// Symbols are drawn into a 16x16 bitmap, so every shape below is placed in that
			// 16-unit square.
			const int _defaultImageSize = 16;
			System.Windows.Size sizeImage = new System.Windows.Size(_defaultImageSize, _defaultImageSize);
			using (Alravex.eLiteMap.Display.Display renderer = Alravex.eLiteMap.Display.Display.CreateSimpleDisplay(_defaultImageSize, _defaultImageSize))
			{
				Alravex.eLiteMap.Drawing.Bitmap bitmap = renderer.Surface;
				Alravex.eLiteMap.Geometry.Envelope bounds = new Alravex.eLiteMap.Geometry.Envelope(0, 0, sizeImage.Width, sizeImage.Height);
				switch (type)
				{
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.Polygon:
						// Scaling the bounds by 0.75 keeps the swatch away from the edges, so the
						// stroke is not clipped.
						renderObj.Draw(renderer, Alravex.eLiteMap.Geometry.Geometry.FromEnvelope(Scaled(bounds, 0.75, 0.75)));
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.Line:
						// With the 16-unit size this zigzag runs (0,8) to (9.6,4.8) to (16,8).
						renderObj.Draw(renderer, new Alravex.eLiteMap.Geometry.Geometry(GeometryType.Polyline, new[] { new Point(0, sizeImage.Height * 0.5), new Point(0.6 * sizeImage.Width, 0.3 * sizeImage.Height),
						new Point(sizeImage.Width, sizeImage.Height * 0.5) }));
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.Label:
						DrawLabel(renderObj, renderer, symbolText, Scaled(bounds, 0.75, 0.75));
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.LegendPolygon:
						renderObj.Draw(renderer, Alravex.eLiteMap.Geometry.Geometry.FromEnvelope(new Envelope(0, sizeImage.Height * 0.2, sizeImage.Width, sizeImage.Height * 0.9)));
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.LegendLine:
						{
							// With size 16 the points are roughly (0.4,15.2), (5.3,4), (10.7,1.6),
							// (13.3,12.8) and (15.2,12.8); width/3 uses double division on Size
							// values.
							var subpath = new[] {
							new Point (sizeImage.Width * 0.1 / 4, sizeImage.Height - sizeImage.Height * 2 * 0.1 / 4),
							new Point (sizeImage.Width / 3, sizeImage.Height / 4),
							new Point (sizeImage.Width / 3 * 2, sizeImage.Height / 5 *2/ 4),
							new Point (sizeImage.Width / 6 * 5,sizeImage.Height - sizeImage.Height * 8*0.1/ 4 ),
							new Point (sizeImage.Width -sizeImage.Width* 2*0.1/ 4, sizeImage.Height - sizeImage.Height* 8*0.1/ 4)};
							var polyline = new Alravex.eLiteMap.Geometry.Geometry(GeometryType.Polyline, subpath);

							renderObj.Draw(renderer, polyline);
						}
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.LegendLabel:
						// Draws a fixed sample text, centred, because the legend label shows only the
						// text style, not real content.
						DrawLabel(renderObj, renderer, "test", bounds);
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.InfoPolygon:
						renderObj.Draw(renderer, Alravex.eLiteMap.Geometry.Geometry.FromEnvelope(Scaled(bounds, 0.9, 0.9)));
						break;
					case Alravex.eLiteMap.Display.Legend.SymbolConstructType.InfoLine:
						// Spans x from 3.2 to 12.8, keeping the outline off the left and right
						// edges.
						var polylineEnv = new Envelope(0.2*sizeImage.Width, 0, 0.8 * sizeImage.Width, sizeImage.Height);
						renderObj.Draw(renderer, new Alravex.eLiteMap.Geometry.Geometry(GeometryType.Polyline, Alravex.eLiteMap.Geometry.Geometry.FromEnvelope(polylineEnv).GetPoints()));
						break;
				}
				// The drawn pixels are encoded as PNG and decoded into a frozen WPF image.
				var image = new System.Windows.Media.Imaging.BitmapImage();
				using (var stream = new MemoryStream(bitmap.SaveTo(Alravex.eLiteMap.Drawing.ImageFormat.Png, 0)))
				{
					image.BeginInit();
					image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
					image.StreamSource = stream;
					image.EndInit();
				}
				image.Freeze();
				return image;
			}
		}

		/// <summary>
		/// A copy of the envelope scaled about its centre.
		/// </summary>
		static Envelope Scaled(Envelope envelope, double xScale, double yScale)
		{
			var scaled = envelope.Clone();
			scaled.Scale(xScale, yScale);
			return scaled;
		}

		/// <summary>
		/// A text symbol is drawn with the given text at the centre of the bounds; other symbols
		/// have no text to show.
		/// </summary>
		static void DrawLabel(Alravex.eLiteMap.Display.Symbol renderObj, Alravex.eLiteMap.Display.Display renderer, string text, Envelope bounds)
		{
			if (!(renderObj is Alravex.eLiteMap.Display.TextSymbol textSymbol))
				return;
			textSymbol.Text = text;
			textSymbol.Draw(renderer, Alravex.eLiteMap.Geometry.Geometry.CreatePoint(bounds.CenterPoint));
		}

		struct FeatureValue
		{
			public string Name { get; set; }
			public string DisplayValue { get; set; }
		}

		/// <summary>
		/// создание Pdf для одного объекта при помощи PdFSharp
		/// </summary>
		void ExportToPdf()
		{
			// Builds one page holding the layer symbol, a title and name/value pairs for the
			// identified feature.
			PdfDocument pdfDocument = new PdfDocument();
			PdfPage pdfPage = pdfDocument.AddPage();
			List<FeatureValue> featureValues = new List<FeatureValue>();
			var mapKeyW = 40;
			var mapKeyH = 40;
			var featureLayer = IdentifiedFeature.Result.Layer;
			var renderObj = featureLayer.GetSymbolByOid(IdentifiedFeature.Result.Oid);
			// The first pair is the identified feature's layer caption and its internal name; the
			// attribute pairs follow, the shape field left out.
			featureValues.Add(new FeatureValue() { Name = IdentifiedFeature.Result.LayerCaption, DisplayValue = featureLayer.Name });
			var row = featureLayer.FeatureClass.GetRow(IdentifiedFeature.Result.Oid);
			foreach (var attr in featureLayer.FeatureClass.Fields.Where(field => field.Type != FieldType.Geometry))
			{
				featureValues.Add(new FeatureValue() { Name = attr.Name, DisplayValue = Convert.ToString(row[attr.Name]) });
			}
			string tempDir = System.IO.Path.GetTempPath();
			var renderBmp = renderObj.GetThumbnail(mapKeyW, mapKeyH, 96, GeometryType.Polygon);
			// XImage loads from a file, so the bitmap goes through a temp file that is removed
			// straight after drawing.
			var path = Path.Combine(tempDir, Path.GetRandomFileName() + ".png");
			renderBmp.SaveTo(path, Alravex.eLiteMap.Drawing.ImageFormat.Png, 0);
			var xImage = XImage.FromFile(path);
			var xGR = XGraphics.FromPdfPage(pdfPage);
			// A 40x40 symbol centred across the page, 40 points from the top.
			xGR.DrawImage(xImage, pdfPage.Width / 2 - mapKeyW / 2, 2 * mapKeyH / 2, mapKeyW, mapKeyH);

			// The image is disposed before the delete, because an open XImage keeps the file in
			// use.
			xImage.Dispose();
			File.Delete(path);
			// Text starts 80 points lower, below the symbol.
			double lineCounter = 4 * mapKeyH / 2;
			var paragraphWidth = pdfPage.Width - 30;
			// The core build of PDFsharp finds these fonts only through the Windows font resolver.
			PdfSharp.Fonts.GlobalFontSettings.UseWindowsFontsUnderWindows = true;
			XFont font = new XFont("Times New Roman", 14);
			XFont mapFactoryTitleFont = new XFont("Courier New", 26);
			XFont boldTextFont = new XFont("Times New Roman", 14, XFontStyleEx.Bold);
			// The formatter lays out from the top left only; each string is centred in its rectangle.
			var textFormatter = new XTextFormatter(xGR) { Alignment = XParagraphAlignment.Center };
			pdfPage.TrimMargins = new TrimMargins() { Right = 0, Left = 0 };
			// The measured text is centred, so alignX comes out as the page centre whatever the
			// text is.
			CalculateParagraph(xGR,out double alignX, out double alignY, font, "MapFactory");
			// With alignX at the page centre, X becomes 50 and the centred formatter centres the
			// title in the rectangle.
			textFormatter.DrawString("MapFactory", mapFactoryTitleFont, XBrushes.Black, new XRect(alignX - (pdfPage.Width - alignX) + 50, 30, paragraphWidth, pdfPage.Height), XStringFormats.TopLeft);
			foreach (var item in featureValues)
			{
				// The return is half the free space around the text on the page, so each row step
				// depends on page height and line height.
				double yPoint=CalculateParagraph(xGR,out alignX, out alignY, font, item.DisplayValue);
				textFormatter.DrawString(item.Name, boldTextFont, XBrushes.Black, new XRect(alignX - (pdfPage.Width - alignX), 100+ lineCounter, paragraphWidth, pdfPage.Height), XStringFormats.TopLeft);
				textFormatter.DrawString(item.DisplayValue, font, XBrushes.Black, new XRect(alignX - (pdfPage.Width - alignX), 130 + lineCounter, paragraphWidth, pdfPage.Height), XStringFormats.TopLeft);
				// Each pair moves down by the gap between name and value plus two text lines.
				lineCounter += 130 - 100 + (xGR.PageSize.Height - yPoint * 2) * 2;
			}

			SaveFileDialog dialog = new SaveFileDialog();
			dialog.DefaultExt = ".pdf"; // Default file extension
			dialog.Filter = "PDF (.pdf)|*.pdf"; // Filter files by extension

			// Show save file dialog box
			var result = dialog.ShowDialog();
			// Process save file dialog box results
			if (result != true) return;
			pdfDocument.Save(dialog.FileName);
			pdfDocument.Close();
			// Opens the saved file in the system's default PDF handler.
			System.Diagnostics.Process.Start(dialog.FileName);
		}
		/// <summary>
		/// Centres the text on the page: alignX and alignY are the page centre, and the return is
		/// the top gap above centred text.
		/// </summary>
		double CalculateParagraph(XGraphics gr,out double alignX,out double alignY, XFont font,string text)
		{
			var sizeParagraph = gr.MeasureString(text, font);
			var xPoint = gr.PageSize.Width / 2 - sizeParagraph.Width / 2;
			var yPoint = gr.PageSize.Height / 2 - sizeParagraph.Height / 2;
			alignX = xPoint + sizeParagraph.Width / 2;
			alignY = yPoint + sizeParagraph.Height / 2;
			return yPoint;
		}
		#endregion
		#endregion
		#endregion // Команды

		/// <summary>
		/// Removes the identified feature from its layer's feature class, and from the list the
		/// edit card shares with the card.
		/// </summary>
		protected override async Task<bool> DeleteFeature()
		{
			var feature = IdentifiedFeature;
			var result = feature.Result;
			await Task.Run(() =>
			{
				var filter = new QueryFilter();
				filter.AddOID(result.Oid);
				result.Layer.FeatureClass.Delete(filter);
			});
			SearchResults.Remove(feature);
			return true;
		}

		/// <summary>
		/// Writes the edited attributes and the geometry back to the identified feature; the files
		/// added are attached to it and the attachments marked are removed.
		/// </summary>
		protected override Task<long> SaveFeature(string[] fields, object[] values)
		{
			var result = IdentifiedFeature.Result;
			var featureClass = result.Layer.FeatureClass;
			var attributes = new Dictionary<string, object>();
			for (int i = 0; i < fields.Length; i++)
				attributes[fields[i]] = values[i];
			if (Geometry != null)
				attributes[featureClass.ShapeFieldName] = Geometry;
			var className = (result.Layer.FeatureClassName as DatasetName)?.Name;
			var attachments = _attachments.ToList();
			return Task.Run(() =>
			{
				featureClass.Update(result.Oid, attributes, null);
				foreach (var attachment in attachments)
				{
					if (attachment.Attachment == null && !attachment.IsRemoved)
						featureClass.AddAttachment(className, result.Oid, attachment.FileName, MimeTypeTool.GetMimeType(attachment.PreviewFile), File.OpenRead(attachment.PreviewFile));
					else if (attachment.Attachment != null && attachment.IsRemoved)
						featureClass.DeleteAttachment(className, result.Oid, attachment.Attachment.Id);
				}
				return result.Oid;
			});
		}

		/// <summary>
		/// The files join the attachments of the edit card, to be attached when it is saved.
		/// </summary>
		protected override Task<bool> AddAttachments(List<string> filePathList)
		{
			foreach (var filePath in filePathList)
				_attachments.Add(new AttachmentViewModel(filePath, OnAttachmentChanged));
			OnAttachmentChanged(this, EventArgs.Empty);
			return Task.FromResult(true);
		}

		protected override string CloseQuestion
		{
			get { return Properties.Resources.AddFeature_SC1; }
		}
	}
}

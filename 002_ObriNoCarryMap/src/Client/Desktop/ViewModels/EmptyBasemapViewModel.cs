/*
 * A single shared basemap entry that stands for no map. It has no units, spatial reference,
 * extent, stored layer or URL, and it yields no renderers. It reports itself as initialized,
 * active, hidden and not deletable. Only its preview image, built once from a resource, carries
 * any data.
 */
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	/// <summary>
	/// View model для пустой карты.
	/// </summary>
	internal sealed class EmptyBasemapViewModel : BasemapViewModel
	{
		/// <summary>
		/// Created once with the type, so every basemap list shares this instance and the preview
		/// image is built only once.
		/// </summary>
		static readonly EmptyBasemapViewModel _emptyBasemapViewModel = new EmptyBasemapViewModel();

		readonly BitmapImage _previewBitmap;

		EmptyBasemapViewModel()
		{
			_previewBitmap = BasemapList.ToPreview(Properties.Resources.EmptyBasemap);
		}

		/// <summary>
		/// The empty map offered in every basemap list.
		/// </summary>
		public static EmptyBasemapViewModel Instance => _emptyBasemapViewModel;

		#region Properties
		public override Units Units => Units.Unknown;
		public override SpatialReference SpatialReference => default(SpatialReference);
		public override Envelope Extent => default(Envelope);

		/// <summary>
		/// The setter discards its value, so the entry always reads as initialized.
		/// </summary>
		public override bool IsInit
		{
			get { return true; }
			set { }
		}

		public override string Name => Properties.Resources.EmptyMapLayer_Name;

		/// <summary>
		/// Setting visibility has no effect; the entry stays hidden.
		/// </summary>
		public override bool IsVisible
		{
			get { return false; }
			set { }
		}

		public override BitmapImage Preview => _previewBitmap;
		public override bool IsDeletable => false;

		public override StoredBaseLayer StoredLayer => null;
		public override string Url => null;

		public override bool IsActive => true;
		#endregion

		/// <summary>
		/// The empty map has nothing to start and no renderers.
		/// </summary>
		public override void Init(IMapViewLightApi mapView, Envelope extent = null, bool keepScale = false)
		{
		}

		public override Task<IEnumerable<IRenderer>> GetRenderers(IMapViewLightApi mapView, bool init = true)
		{
			return GetRenderersByMapView(mapView);
		}

		/// <summary>
		/// An already completed task with an empty array, so callers awaiting renderers get nothing
		/// to draw.
		/// </summary>
		public override Task<IEnumerable<IRenderer>> GetRenderersByMapView(IMapViewLightApi mapView)
		{
			return Task.FromResult<IEnumerable<IRenderer>>(new IRenderer[0]);
		}

		public override Task<bool> IsValid()
		{
			return Task.FromResult(true);
		}
	}
}

/*
 * Writes a storage file through a native writer: callers create sections, or import whole
 * datasets, and then commit. The writer keeps one active section wrapper, and each new section
 * from CreateSection or RasterSection.GenerateNextLevel disposes the previous one, so a section
 * must be finished before the next is created. Progress is reported through a managed callback
 * turned into a native function pointer, which must stay reachable until the native call returns.
 * The static helpers convert a UGD file or build a mosaic in a single native call.
 */
namespace Alravex.eLiteMap.Storage.CMF
{
	using Alravex.eLiteMap.Carto;
	using Alravex.eLiteMap.Engine;
	using Alravex.eLiteMap.Geodatabase;
	using Alravex.eLiteMap.Geometry;
	using Alravex.eLiteMap.IO;
	using Alravex.eLiteMap.Services;
	using Alravex.eLiteMap.Sys;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Text;

	public sealed class FileWriter : RefCountedNativeObject
	{
		/// <summary>
		/// Read when each raster section is created and on every import, so a change affects only
		/// later sections and imports.
		/// </summary>
		private int _rasterQuality = EmbeddedArrayLoader.GetInt32(75);
		private Section _currentSection;
		/// <summary>
		/// Set on the first Commit so later calls return at once.
		/// </summary>
		private bool _isUgdConversionComplete;

		/// <summary>
		/// The previous wrapper is disposed before it is replaced, so only the latest section stays
		/// live; passing null still disposes the old one.
		/// </summary>
		internal void SetActiveSection(Section section)
		{
			if (_currentSection != null)
			{
				((IDisposable)_currentSection).Dispose();
			}

			_currentSection = section;
		}

		public FileWriter(string filePath, bool encrypted = false, CompressionAlgorithm compressionAlgorithm = CompressionAlgorithm.LZ4, bool shared = false)
			: base(
				  Functions.FileWriter_Create(
					  filePath,
					  encrypted ? GetPassword() : null,
					  (int)compressionAlgorithm,
					  shared))
		{

		}

		/// <summary>
		/// Each encrypted writer gets a fresh random GUID as its password bytes; this class does
		/// not keep the value.
		/// </summary>
		private static byte[] GetPassword()
		{
			return Encoding.ASCII.GetBytes(Guid.NewGuid().ToString());
		}

		public void Commit(bool concat)
		{
			if (_isUgdConversionComplete)
			{
				return;
			}

			// The flag is set before the native call, so a Commit that throws is not retried by a
			// later call.
			_isUgdConversionComplete = true;

			Functions.FileWriter_Commit(this, concat);
		}

		public string DataFileName
		{
			get
			{
				return Functions.FileWriter_get_DataFileName(this);
			}
		}

		public string MetaFileName
		{
			get
			{
				return Functions.FileWriter_get_MetaFileName(this);
			}
		}

		public IDictionary<string, object> Meta
		{
			get
			{
				return MapsConverter.ToDictionaryMap(Functions.FileWriter_get_Meta(this));
			}
		}

		public int RasterQuality
		{
			get { return this._rasterQuality; }
			set { this._rasterQuality = value; }
		}

		public Section CreateSection(SectionType type, bool isOpen = false)
		{
			Section section;
			// The native section is created for any type value; only the three known types get a
			// wrapper, and others yield null.
			var sectionInstance = Functions.FileWriter_CreateSection(this, (int)type, isOpen);
			switch (type)
			{
				case SectionType.Table:
					section = new TableSection(sectionInstance);
					break;
				case SectionType.FeatureClass:
					section = new FeatureClassSection(sectionInstance);
					break;
				case SectionType.Raster:
					{
						var rs = new RasterSection(sectionInstance);
						// Copies the writer's current RasterQuality into the new raster section at
						// creation time.
						Functions.RasterSection_SetQuality(rs, this.RasterQuality);
						section = rs;
					}
					break;
				default:
					section = null;
					break;
			}

			this.SetActiveSection(section);
			return section;
		}

		public Section CurrentSection
		{
			// Wraps the native current section by asking it for its type, so the returned wrapper
			// matches Table, FeatureClass or Raster.
			get { return HandleExtensions.ToCreatedObject<Section>(Functions.FileWriter_get_CurrentSection(this), SectionFromHandle); }
		}

		private static Section SectionFromHandle(IntPtr handle)
		{
			switch (Section.ToSectionType(Functions.Section_GetType(handle)))
			{
				case SectionType.Table:
					return new TableSection(handle);
				case SectionType.FeatureClass:
					return new FeatureClassSection(handle);
				case SectionType.Raster:
					return new RasterSection(handle);
				default:
					return null;
			}
		}

		/// <summary>
		/// Turns an IProgressor into a native cdecl callback whose return value (1 or 0) comes from
		/// the progressor's bool result.
		/// </summary>
		internal class ProgressCallbackHandler
		{
			[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
			internal delegate int ProgressCallback(int progressKind, IntPtr data, long length, long position);

			/// <summary>
			/// Holding the delegate in a field keeps it from being collected while native code
			/// still has the function pointer from Handle.
			/// </summary>
			private ProgressCallback _invoker;
			public IntPtr Handle { get; private set; }
			private IProgressor _progressor;

			public ProgressCallbackHandler(IProgressor progressor)
			{
				this._invoker = this.Invoker;
				this._progressor = progressor;
				this.Handle = Marshal.GetFunctionPointerForDelegate(this._invoker);
			}

			private int Invoker(int progressKind, IntPtr data, long length, long position)
			{
				// The data pointer is read as a UTF-16 string for every kind, though only kind 0
				// passes the name on.
				var filename = Marshal.PtrToStringUni(data);
				switch (progressKind)
				{
					case 0:
						return _progressor.OnDataset(filename, length, position) ? 1 : 0;
					case 1:
						return _progressor.OnIndexing() ? 1 : 0;
					case 2:
						return _progressor.OnWriting() ? 1 : 0;
					case 3:
						return _progressor.OnRow(length) ? 1 : 0;
					// Unknown kinds return 1, the value a true result maps to.
					default:
						return 1;
				}
			}
		}

		public static bool ConvertUgd(
			string inputUgdFile,
			string outputCmf2File,
			string password,
			string filesFolder,
			IProgressor progressor,
			string defaultTemplatePath,
			IDictionary<FeatureLayer, string> templatePathMap = null)
		{
			ProgressCallbackHandler progressorHolder = null;
			if (progressor != null)
			{
				progressorHolder = new ProgressCallbackHandler(progressor);
			}

			// An empty map replaces null, so native code always receives a dictionary.
			if (templatePathMap == null)
			{
				templatePathMap = new Dictionary<FeatureLayer, string>();
			}

			var ret = Functions.FileWriter_SyncUgdConversion(
				inputUgdFile,
				outputCmf2File,
				password,
				filesFolder,
				progressorHolder != null ? progressorHolder.Handle : IntPtr.Zero,
				defaultTemplatePath,
				templatePathMap.ToDictionary(kvp => kvp.Key as NativeObject, kvp => kvp.Value));

			// Keeps the handler, and with it the delegate behind the passed pointer, alive until
			// the synchronous native conversion has returned.
			GC.KeepAlive(progressorHolder);

			return ret;
		}


		public delegate Envelope CoordsysResolver(string fileName);

		public static void CreateMozaic(string[] inputFileNames, string outputFileName, bool sharedCarryMapFile, string password = null, int tileSize = 256, int quality = 75, CoordsysResolver coordsysResolver = null)
		{
			// Passes the caller's arguments through with null for one native parameter; the
			// defaults are 256 for tile size and 75 for quality.
			Functions.FileWriter_CreateMozaic(inputFileNames, outputFileName, sharedCarryMapFile, password, tileSize, quality, null, coordsysResolver);
		}


		public class LayerSearch
		{
			public FeatureLayer Layer { get; set; }
			public string[] FieldNames { get; set; }
		}

		public class Search
		{
			public string Name { get; set; }
			public LayerSearch[] LayerSearches { get; set; }
		}

		/// <summary>
		/// Groups the options of a conversion, including optional expiry, permitted devices and
		/// named searches that list fields per layer.
		/// </summary>
		public class ConversionParams
		{
			public string Password { get; set; }
			public string FilesDirectory { get; set; }
			public string DefaultTemplatePath { get; set; }
			public IReadOnlyDictionary<FeatureLayer, string> TemplatePathMap { get; set; }
			public Geometry Clipper { get; set; }
			public bool Shared { get; set; }
			public DateTime? ExpirationDate { get; set; }
			public string[] PermittedDeviceIds { get; set; }
			public Search[] Searches { get; set; }
		}

		public string[] ImportDataset(Dataset dataset, QueryFilter clippingFilter, string newName, IProgressor progressor, bool synchronous = false, bool ignoreAttachments = false)
		{
			IGeoDataset geoDataset = null;
			Geometry geoClipper = null;
			// Only a spatial filter gets clipping. A clip geometry is passed on only when the
			// dataset is also an IGeoDataset; otherwise geoClipper stays null.
			if (clippingFilter is SpatialFilter spatialFilter)
			{
				if (dataset is IGeoDataset asGeo)
				{
					geoDataset = asGeo;
					geoClipper = spatialFilter.Geometry;
					// The filter geometry is reprojected to the dataset's coordinate system after
					// geoClipper has taken a reference to it.
					Functions.SpatialFilter_ReprojToGeoDatasetCoordsys(spatialFilter.Geometry, geoDataset.SpatialReference, null);
				}

				// The extent is read after reprojection, and normalisation runs for every spatial
				// filter, geographic dataset or not.
				var env = spatialFilter.Geometry.Extent;
				Functions.SGeometryFactory_NormalizeEnvelope(spatialFilter, env.XMin, env.YMin, env.XMax, env.YMax);
			}

			ProgressCallbackHandler progressorHolder = null;
			if (progressor != null)
			{
				progressorHolder = new ProgressCallbackHandler(progressor);
			}

			try
			{
				return Functions.FileWriter_ImportDataset(
					this,
					dataset,
					clippingFilter,
					geoClipper,
					newName,
					this.RasterQuality,
					progressorHolder != null ? progressorHolder.Handle : IntPtr.Zero,
					synchronous,
					ignoreAttachments);
			}
			finally
			{
				// Runs even when the import throws, keeping the callback alive through the whole
				// native call.
				GC.KeepAlive(progressorHolder);
			}
		}
	}
}

/*
 * Holds identify request settings in plain mutable parameter classes. A shared base carries
 * geometry, display size, DPI, tolerance, layer selection, cluster, time and output options. One
 * subclass adds an extent and another adds a position and scale. Setters store values as given,
 * with no validation.
 */
#pragma warning disable CS1591

using System.Collections.Generic;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Services
{
	public class IdentifyParametersBase
	{
		Geometry.Geometry _geometry;
		int _displayWidth;
		int _displayHeight;
		/// <summary>
		/// The DPI default is read from the native host and cast to int when each instance is
		/// constructed. Every other field starts at zero, false or null.
		/// </summary>
		int _dpi = (int) NativeHostFactory.GetGlobalValue ();
		int _tolerance;
		bool _returnGeometry;
		int[] _layerIds;
		IDictionary<int, QueryFilter> _layerDefs;
		MapServiceDynamicLayer[] _dynamicLayers;
		IdentifyLayers _layers;
		bool _includeClusterFeatures;
		bool _includeClusterOids;
		TimeExtent _timeExtent;
		SpatialReference _outputSr;
		bool _returnSymbol;

		public Geometry.Geometry Geometry {
			get { return _geometry; }
			set { _geometry = value; }
		}

		public int DisplayWidth {
			get { return _displayWidth; }
			set { _displayWidth = value; }
		}

		public int DisplayHeight {
			get { return _displayHeight; }
			set { _displayHeight = value; }
		}

		public int Dpi {
			get { return _dpi; }
			set { _dpi = value; }
		}

		public int Tolerance {
			get { return _tolerance; }
			set { _tolerance = value; }
		}

		public bool ReturnGeometry {
			get { return _returnGeometry; }
			set { _returnGeometry = value; }
		}

		/// <summary>
		/// Arrays and the layer-definition dictionary are kept by reference, so later changes the
		/// caller makes to them show through these parameters.
		/// </summary>
		public int[] LayerIds {
			get { return _layerIds; }
			set { _layerIds = value; }
		}

		public IDictionary<int, QueryFilter> LayerDefs {
			get { return _layerDefs; }
			set { _layerDefs = value; }
		}

		public MapServiceDynamicLayer[] DynamicLayers {
			get { return _dynamicLayers; }
			set { _dynamicLayers = value; }
		}

		public IdentifyLayers Layers {
			get { return _layers; }
			set { _layers = value; }
		}

		/// <summary>
		/// Cluster features and cluster oids are separate flags, and both are false by default.
		/// </summary>
		public bool IncludeClusterFeatures {
			get { return _includeClusterFeatures; }
			set { _includeClusterFeatures = value; }
		}

		public bool IncludeClusterOids {
			get { return _includeClusterOids; }
			set { _includeClusterOids = value; }
		}

		public TimeExtent TimeExtent {
			get { return _timeExtent; }
			set { _timeExtent = value; }
		}

		public SpatialReference OutputSpatialReference {
			get { return _outputSr; }
			set { _outputSr = value; }
		}

		public bool ReturnSymbol {
			get { return _returnSymbol; }
			set { _returnSymbol = value; }
		}
	}

	public class IdentifyParameters : IdentifyParametersBase
	{
		Envelope _extent;

		public Envelope Extent {
			get { return _extent; }
			set { _extent = value; }
		}
	}

	public class PositionIdentifyParameters : IdentifyParametersBase
	{
		/// <summary>
		/// Position and scale are stored as given, and a scale of zero is not rejected here.
		/// </summary>
		GeoPoint _position;
		double _scale;

		public GeoPoint Position {
			get { return _position; }
			set { _position = value; }
		}

		public double Scale {
			get { return _scale; }
			set { _scale = value; }
		}
	}
}

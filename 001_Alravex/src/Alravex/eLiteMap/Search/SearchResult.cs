using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Storage;

namespace Alravex.eLiteMap.Search
{
	/// <summary>
	/// TCX.14529.1: Search results.
	/// </summary>
	public class SearchResult
	{
		private long _oid;
		private string _caption;
		private string _layerCaption;
		private Point? _labelPoint;
		private SpatialReference _spatialReference;
		private FeatureLayer _layer;
		
		/// <summary>
		/// TCX.14529.13: Initializes an instance of SearchResult with the result row.
		/// </summary>
		public SearchResult(SearchResultCursor cursor, FeatureLayer layer)
		{
			// Every value is read from the cursor's current row, so the cursor must be positioned
			// by a MoveNext call that returned true; otherwise the row getters throw
			// EndOfStreamException.
			SpatialReference = cursor.SpatialReference;
			// The label point is copied now, because the cursor's row changes on its next
			// MoveNext.
			LabelPoint = cursor.LabelPoint;
			Oid = cursor.Oid;
			Caption = cursor.Caption;
			LayerCaption = cursor.LayerCaption;
			Layer = layer;
		}

		/// <summary>
		/// TCX.29131.2: Initializes an instance of SearchResult with the identified row.
		/// </summary>
		public SearchResult(IdentifyRow identifyRow)
		{
			// The spatial reference and layer caption come from the identified row's layer rather
			// than the row itself.
			SpatialReference = identifyRow.FeatureLayer.SpatialReference;
			Layer = identifyRow.FeatureLayer;
			Oid = identifyRow.OID;
			Caption = identifyRow.Caption;
			LayerCaption = identifyRow.FeatureLayer.Name;
			LabelPoint = identifyRow.ClosestPoint;
		}

		/// <summary>
		/// TCX.29131.2: Initializes an instance of SearchResult according to the selected feature.
		/// </summary>
		public SearchResult(FeatureLayer featureLayer, long oid)
		{
			SpatialReference = featureLayer.SpatialReference;
			// No label point is known for a feature picked by layer and oid, so LabelPoint stays
			// null here; callers must handle that.
			LabelPoint = null;
			Oid = oid;
			// The caption falls back to the layer caption, so Caption and LayerCaption are equal
			// for results built this way.
			Caption = featureLayer.Name;
			LayerCaption = featureLayer.Name;
			Layer = featureLayer;
		}

		/// <summary>
		/// Initializes an instance of SearchResult for a found feature, with the feature's caption.
		/// </summary>
		public SearchResult(FeatureLayer featureLayer, long oid, string caption)
			: this(featureLayer, oid)
		{
			Caption = caption;
		}

		/// <summary>
		/// TCX.25284.2: Gets the Oid of the row represented by the search result.
		/// </summary>
		public long Oid
		{
			get
			{
				return _oid;
			}
			private set
			{
				_oid = value;
			}
		}

		/// <summary>
		/// TCX.14529.6: Gets the caption of the row represented by the search result.
		/// </summary>
		public string Caption
		{
			get
			{
				return _caption;
			}
			private set
			{
				_caption = value;
			}
		}

		/// <summary>
		/// TCX.14529.7: Gets the caption of the layer where the row comes from.
		/// </summary>
		public string LayerCaption
		{
			get
			{
				return _layerCaption;
			}
			private set
			{
				_layerCaption = value;
			}
		}

		/// <summary>
		/// TCX.14529.8: Gets the label point of the row represented by the search result.
		/// </summary>
		public Point? LabelPoint
		{
			get
			{
				return _labelPoint;
			}
			private set
			{
				_labelPoint = value;
			}
		}

		/// <summary>
		/// TCX.14529.9: Gets the spatial reference of the label point of the result row.
		/// </summary>
		public SpatialReference SpatialReference
		{
			get
			{
				return _spatialReference;
			}
			private set
			{
				_spatialReference = value;
			}
		}

		/// <summary>
		/// TCX.28150.4: Gets the layer of the result row.
		/// </summary>
		public FeatureLayer Layer
		{
			get
			{
				return _layer;
			}
			private set
			{
				_layer = value;
			}
		}
	}

	/// <summary>
	/// TCX.14529.2: Search result cursor.
	/// </summary>
	public class SearchResultCursor : RefCountedNativeObject
	{
		/// <summary>
		/// Handle of the current result row; zero before the first MoveNext and after the last one.
		/// </summary>
		private nint _self;
		private SpatialReference _sref;

		internal SearchResultCursor(nint handle, SpatialReference sref) : base(handle)
		{
			SpatialReference = sref;
		}

		protected override bool OnDestroy(nint handle)
		{
			// The current row is released before the cursor itself is unreferenced.
			NativeSearch.Api.EltWSltEnd(NativeRuntime.GetBridge(), _self);
			return base.OnDestroy(handle);
		}

		/// <summary>
		/// TCX.14529.3: Moves to next result row.
		/// </summary>
		public bool MoveNext()
		{
			// The previous row is released before the next one is fetched, so only one row handle
			// is held at a time.
			NativeSearch.Api.EltWSltEnd(NativeRuntime.GetBridge(), _self);
			_self = NativeSearch.Api.EltWSltNext(NativeRuntime.GetBridge(), this);
			// A zero row handle means the results are exhausted; the row getters then throw.
			return _self != IntPtr.Zero;
		}

		/// <summary>
		/// TCX.25284.4: The Oid of the row represented by the search result.
		/// </summary>
		public long Oid
		{
			get
			{
				// Row getters read live from the native row, so each call reflects the row
				// MoveNext last reached.
				if (_self == IntPtr.Zero)
					throw new System.IO.EndOfStreamException();
				return NativeSearch.Api.EltWSltGetOBJECTID(NativeRuntime.GetBridge(), _self);
			}
		}

		/// <summary>
		/// TCX.14529.6: The caption of the row represented by the search result.
		/// </summary>
		public string Caption
		{
			get
			{
				if (_self == IntPtr.Zero)
					throw new System.IO.EndOfStreamException();
				return NativeSearch.Api.EltWSltGetCAPTION(NativeRuntime.GetBridge(), _self);
			}
		}

		/// <summary>
		/// TCX.14529.7: The caption of the layer where the row comes from.
		/// </summary>
		public string LayerCaption
		{
			get
			{
				if (_self == IntPtr.Zero)
					throw new System.IO.EndOfStreamException();
				return NativeSearch.Api.EltWSltGetLAYERNAME(NativeRuntime.GetBridge(), _self);
			}
		}

		/// <summary>
		/// TCX.25284.1: The layer ID of the layer where the row comes from.
		/// </summary>
		public string LayerId
		{
			get
			{
				if (_self == IntPtr.Zero)
					throw new System.IO.EndOfStreamException();
				return NativeSearch.Api.EltWSltGetLAYERID(NativeRuntime.GetBridge(), _self);
			}
		}

		/// <summary>
		/// TCX.14529.8: The label point of the row represented by the search result.
		/// </summary>
		public Point LabelPoint
		{
			get
			{
				if (_self == IntPtr.Zero)
					throw new System.IO.EndOfStreamException();
				// The native point is converted to a Point; its coordinates are in the cursor's
				// SpatialReference.
				return NativePoint.ToPoint(NativeSearch.Api.EltWSltGetLABELPOINT(NativeRuntime.GetBridge(), _self));
			}
		}

		/// <summary>
		/// TCX.14529.9: The spatial reference of the label point of the result row.
		/// </summary>
		public SpatialReference SpatialReference
		{
			get
			{
				return _sref;
			}
			private set
			{
				_sref = value;
			}
		}
	}
}

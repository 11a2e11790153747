/*
 * Wraps a native map service feature. Its attributes and geometry are fetched lazily on first
 * access and cached until the object is destroyed, when cached disposable values are released.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.IO;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40002)]
	public class MapServiceFeature : RefCountedNativeObject
	{
		Dictionary<string, object> _attributes;
		private Geometry.Geometry _geometry;

		internal MapServiceFeature (System.IntPtr handle) : base (handle) { }

		protected override bool OnDestroy (System.IntPtr handle)
		{
			// Disposes every IDisposable attribute value, including the memory streams created
			// when attributes were loaded, then the cached geometry, before the base releases the
			// handle.
			if (_attributes != null) {
				foreach (var item in _attributes.Values) {
					var disp = item as IDisposable;
					if (disp == null) continue;
					disp.Dispose ();
				}
			}

			var geometry = _geometry;
			if (geometry != null) NativeResources.Dispose (geometry);

			return base.OnDestroy (handle);
		}

		public IReadOnlyDictionary<string, object> Attributes {
			get {
				if (_attributes == null) {
					_attributes = cxc.GetPropertyDictionary(NativeRuntime.GetBridge(), this);
					// Keys are copied to a list first so that values can be replaced while
					// looping. Each native stream is copied into a memory stream, repositioned,
					// stored in its place and then disposed, so the returned attributes hold no
					// native streams.
					foreach (var key in new List<string> (_attributes.Keys)) {
						var nativeStream = _attributes [key] as NativeStream;
						if (nativeStream == null) continue;
						var stream = new MemoryStream ();
						nativeStream.CopyTo (stream);
						stream.Position = EmbeddedArrayLoader.GetInt32(0);
						_attributes [key] = stream;
						nativeStream.Dispose ();
					}
				}
				return _attributes;
			}
		}

		public Geometry.Geometry Geometry {
			get {
				if (_geometry == null) {
					// The geometry's spatial reference is attached from a separate native handle
					// after the geometry is created.
					var geometry = GeometryFactory.Create(cxd.GetHandleOne(NativeRuntime.GetBridge(), this));
					System.IntPtr spatialReferenceHandle = cxf.GetHandleTwo(NativeRuntime.GetBridge(), this);
					geometry.SpatialReference = HandleExtensions.ToCreatedObject<SpatialReference>(spatialReferenceHandle, referenceHandle => SpatialReferenceFactory.Create(referenceHandle));
					_geometry = geometry;
				}
				return _geometry; }
		}

		public long? Oid { get { return cxh.GetNullableLong(NativeRuntime.GetBridge(), this); } }

		public Symbol Symbol { get { return HandleExtensions.ToObject<Symbol>(cxi.GetHandleThree(NativeRuntime.GetBridge(), this)); } }
	}
}

[TypeCode (40003)]
internal class FeatureAccessor : Alravex.eLiteMap.Engine.RefCountedNativeObject
{
	internal FeatureAccessor (System.IntPtr handle) : base (handle) { }

	/// <summary>
	/// Maps the accessor's native feature handle to its managed feature object.
	/// </summary>
	public Alravex.eLiteMap.Services.MapServiceFeature GetFeature ()
	{
		return HandleExtensions.ToObject<Alravex.eLiteMap.Services.MapServiceFeature>(cxl.GetHandleFour(NativeRuntime.GetBridge(), this));
	}
}

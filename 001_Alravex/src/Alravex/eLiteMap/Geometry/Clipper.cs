/*
 * Wraps a native clipper built from a geometry and answers whether an envelope lies inside it or
 * overlaps it, pairing each envelope with the source geometry's spatial reference before the
 * native test.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geometry
{
	public class Clipper : RefCountedNativeObject
		{
			/// <summary>
			/// Set only by the public constructor; clippers made from a raw pointer leave it null.
			/// </summary>
			readonly SpatialReference spatialReference;

			SpatialReference ISR =>	spatialReference;

			internal Clipper(IntPtr nativePtr) : base(nativePtr)
			{
			}

			public Clipper(Geometry geometry) : this(NativeGeometry.CreateClipper(NativeRuntime.GetBridge(),  geometry))
            {
				spatialReference = geometry.GetSpatialReference();
			}

			public bool Contains(Envelope envelope)
			{
				if (envelope == null)
				{
					throw new ArgumentNullException(nameof(envelope));
				}

				// The envelope goes through AsSRObject with the clipper's reference, so the native
				// test gets it tied to that reference.
				return NativeGeometry.Clipper_Contains(NativeRuntime.GetBridge(), this,
					NativeGeometry.AsSRObject(envelope, ISR));
			}
			public bool Intersects(Envelope envelope)
			{
				if (envelope == null)
				{
					throw new ArgumentNullException(nameof(envelope));
				}

				return NativeGeometry.Clipper_Intersects(NativeRuntime.GetBridge(), this,
					NativeGeometry.AsSRObject(envelope, ISR));
			}
		}
}

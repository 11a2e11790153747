namespace Alravex.eLiteMap.Display
{
    using System;
    using System.IO;
    using Alravex.eLiteMap.Geometry;

    /// <summary>Base class of the symbol objects. Defines how geometries are drawn.</summary>
    public class Symbol : Alravex.eLiteMap.IO.StreamSerialize
    {
        /// <summary>
        /// Internal only; every managed symbol wraps a native handle from a subclass or factory.
        /// </summary>
        internal Symbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Determines whether the symbol size is relative to the map scale.</summary>
        /// <value>
        /// The symbol's ScaleDependent flag.
        /// </value>
        public bool ScaleDependent
        {
            get
            {
                // Read live from the native symbol.
                return SymbolGetScaleDependent.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SymbolSetScaleDependent.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Whether to ignore the size factor.</summary>
        public bool IgnoreSizeFactor
        {
            get
            {
                return SymbolGetIgnoreSizeFactor.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SymbolSetIgnoreSizeFactor.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Creates a thumbnail bitmap of the symbol.</summary>
        /// <param name="width">Width of the bitmap.</param>
        /// <param name="height">Height of the bitmap.</param>
        /// <param name="dpi">Device resolution in dots per inch.</param>
        /// <param name="geometryType">Geometry type for the symbol thumbnail.</param>
        /// <returns>
        /// Bitmap thumbnail for this symbol, or null.
        /// </returns>
        public Alravex.eLiteMap.Drawing.Bitmap GetThumbnail(int width, int height, int dpi, Alravex.eLiteMap.Geometry.GeometryType geometryType = Alravex.eLiteMap.Geometry.GeometryType.Null)
        {
            // The default GeometryType.Null is passed through as its int value; native code picks
            // the thumbnail shape.
            IntPtr a = SymbolGetThumbnail.Invoke(NativeRuntime.GetBridge(), this, width, height, dpi, (int)geometryType);
            // A zero handle means no thumbnail could be produced, and the method returns null.
            if ((a != System.IntPtr.Zero ? 0 : 1) == 0)
            {
                return BitmapFactory.FromHandle(a);
            }

            return null;
        }

        /// <summary>Save symbol data to a stream, including type information.</summary>
        /// <param name="stream">Stream receiving the symbol data.</param>
        public void SaveWithTypeInfo(Stream stream)
        {
            // Delegates to the static overload through a shared saver.
            SymbolTypeInfoSaver.Invoke(this, stream);
        }

        /// <summary>Save symbol data to a stream, including type information.</summary>
        /// <param name="symbol">Symbol to be saved.</param>
        /// <param name="stream">Stream receiving the symbol data.</param>
        public static void SaveWithTypeInfo(Symbol symbol, Stream stream)
        {
            // A NativeStream already has a native handle, so it is passed directly without a
            // managed wrapper.
            NativeStream nativeStream = stream as NativeStream;
            if (nativeStream != null)
            {
                SymbolSaveWithTypeInfo.Invoke(NativeRuntime.GetBridge(), NativeHandleNullable.FromObject(symbol), ContentHandleGetter.GetHandle(nativeStream));
                // Keeps the stream alive until the native call returns, so its handle is not
                // finalized while in use.
                GC.KeepAlive(nativeStream);
                return;
            }

            // Any other Stream is wrapped so the native code can write to it.
            SymbolSaveWithTypeInfo.Invoke(NativeRuntime.GetBridge(), NativeHandleNullable.FromObject(symbol), ContentWrapper.Wrap(stream));
        }

        /// <summary>Draws a geometry with the symbol.</summary>
        /// <param name="display">Display to draw on.</param>
        /// <param name="geometry">geometry to symbolize.</param>
        public void Draw(Display display, Alravex.eLiteMap.Geometry.Geometry geometry)
        {
            // Reprojection happens only when the geometry has a spatial reference and the display
            // has a transformation.
            if (SpatialReferenceComparer.NotEqual(GeometrySpatialReference.Get(geometry), null))
            {
                if (DisplayTransformationGetter.Invoke(display) != null)
                {
                    if (SpatialReferenceComparer.NotEqual(GeometrySpatialReference.Get(geometry), TransformationSpatialReference.Get(DisplayTransformationGetter.Invoke(display))))
                    {
                        // The geometry is cloned first so that projecting does not change the
                        // caller's geometry.
                        geometry = GeometryCloner.Clone(geometry);
                        // Projects into the display's spatial reference before drawing.
                        GeometryProjector.Project(geometry, TransformationSpatialReference.Get(DisplayTransformationGetter.Invoke(display)), null);
                    }
                }
            }

            // A geometry with no spatial reference, or one already matching the display, is drawn
            // unchanged.
            SymbolDraw.Invoke(NativeRuntime.GetBridge(), this, DisplayHandleGetter.Invoke(display), DisplayTransformationGetter.Invoke(display), geometry);
        }

        /// <summary>Gets or sets the name of the symbol.</summary>
        public string Name
        {
            get
            {
                return SymbolGetName.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SymbolSetName.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets opacity which is a value between 0.0 =Transparent and 1.0 =Opaque.</summary>
        /// <value>
        /// Symbol opacity.
        /// </value>
        public float Opacity
        {
            get
            {
                // Expected range 0.0 to 1.0; the value is not clamped here.
                return SymbolGetOpacity.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SymbolSetOpacity.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets a scaling factor for the symbol size.</summary>
        /// <value>
        /// Symbol scaling.
        /// </value>
        public double Scaling
        {
            get
            {
                return SymbolGetScaling.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SymbolSetScaling.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets scale dependent behavior.</summary>
        /// <value>
        /// <see cref="Alravex.eLiteMap.Display.ScaleDependentBehaviorFlags"/>
        /// Symbol scale dependency flags.
        /// </value>
        public ScaleDependentBehaviorFlags ScaleDependentBehavior
        {
            get
            {
                // The native int is cast to the flags enum, so combined bits pass through.
                return (ScaleDependentBehaviorFlags)SymbolGetScaleDependentBehavior.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SymbolSetScaleDependentBehavior.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }

        /// <summary>Gets the bounds of the geometry as drawn with the symbol.</summary>
        /// <param name="tr">DisplayTransformation, which the symbol will be rendered in.</param>
        /// <param name="geometry">Geometry around which the bounding Envelope is computed.</param>
        /// <returns>
        /// The bounding envelope.
        /// </returns>
        public Alravex.eLiteMap.Geometry.Envelope QueryBoundary(DisplayTransformation tr, Alravex.eLiteMap.Geometry.Geometry geometry)
        {
            // The envelope is built from the native handle with a null second argument.
            return EnvelopeFactory.FromHandle(SymbolQueryBoundary.Invoke(NativeRuntime.GetBridge(), this, tr, geometry), null);
        }
    }
}

namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Line symbol made of marker symbols placed along a polyline.</summary>
    [TypeCodeAttribute(4015)]
    public class MarkerLineSymbol : CartographicLineSymbol, IAlongLineSizeBehavior
    {
        /// <summary>Construct MarkerLineSymbol.</summary>
        public MarkerLineSymbol()
            : base(MarkerLineSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle returned by the engine.
        /// </summary>
        internal MarkerLineSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the symbol placed along the line.</summary>
        public Symbol MarkerSymbol
        {
            get
            {
                // The native result is mapped to a managed Symbol subclass.
                return HandleExtensions.ToObject<Symbol>(MarkerLineSymbolGetMarkerSymbol.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                MarkerLineSymbolSetMarkerSymbol.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the offset distance from the beginning of the polyline or polygon boundary to the place where the symbolization of the line feature begins.</summary>
        public double BeginOffset
        {
            get
            {
                return MarkerLineSymbolGetBeginOffset.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerLineSymbolSetBeginOffset.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Specifies if the markers are rotated along the line.</summary>
        public bool RotateMarker
        {
            get
            {
                return MarkerLineSymbolGetRotateMarker.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerLineSymbolSetRotateMarker.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IAlongLineSizeBehavior
        /// reference.
        /// </summary>
        AlongLineSizeBehavior IAlongLineSizeBehavior.Behavior
        {
            get
            {
                // The native int is cast to the enum with no validation.
                return (AlongLineSizeBehavior)MarkerLineSymbolGetBehavior.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerLineSymbolSetBehavior.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }

        /// <summary>
        /// Unlike MaxSize, MinSize goes through a shared line-size accessor rather than a
        /// MarkerLineSymbol native call.
        /// </summary>
        double IAlongLineSizeBehavior.MinSize
        {
            get
            {
                // Reads through the generic line size getter on this symbol.
                return LineSymbolSizeGetter.Invoke(this);
            }

            set
            {
                LineSymbolSizeSetter.Invoke(this, value);
            }
        }

        double IAlongLineSizeBehavior.MaxSize
        {
            get
            {
                // Read directly from the native marker line symbol.
                return MarkerLineSymbolGetMaxSize.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerLineSymbolSetMaxSize.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}

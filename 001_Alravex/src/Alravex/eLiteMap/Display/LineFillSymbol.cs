namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Fill symbol that fills a polygon with a pattern of parallel lines.
    /// A subclass of FillSymbol that adds the symbol, the angle, the offset and the separation of the fill lines.</summary>
    [TypeCodeAttribute(4020)]
    public class LineFillSymbol : FillSymbol
    {
        /// <summary>Construct LineFillSymbol.</summary>
        public LineFillSymbol()
            : base(LineFillSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle instead of creating a new native symbol; used when a
        /// handle comes back from the engine.
        /// </summary>
        internal LineFillSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Get/Set the symbol used to draw the fill lines.</summary>
        public Symbol LineSymbol
        {
            get
            {
                // The native result is mapped to a managed Symbol, so the returned object can be
                // any Symbol subclass.
                return HandleExtensions.ToObject<Symbol>(LineFillSymbolGetLineSymbol.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                // The value goes to the native side as is; no check is made here.
                LineFillSymbolSetLineSymbol.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set Fill line inclination angle in degrees</summary>
        public double Angle
        {
            get
            {
                // Each read asks the native object, so the value is never cached on the managed
                // side.
                return LineFillSymbolGetAngle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                LineFillSymbolSetAngle.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set Offset distance of the line.</summary>
        public double Offset
        {
            get
            {
                return LineFillSymbolGetOffset.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                LineFillSymbolSetOffset.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set the distance between two adjacent fill lines.</summary>
        public double Separation
        {
            get
            {
                // Read live from the native symbol on every access.
                return LineFillSymbolGetSeparation.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                LineFillSymbolSetSeparation.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}

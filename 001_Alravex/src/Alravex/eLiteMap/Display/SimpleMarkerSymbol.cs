namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>A SimpleMarkerSymbol is a marker symbol with a basic shape, such as a circle, square or triangle, with an optional outline.</summary>
    [TypeCodeAttribute(4009)]
    public class SimpleMarkerSymbol : Alravex.eLiteMap.Display.MarkerSymbol
    {
        /// <summary>Construct SimpleMarkerSymbol.</summary>
        public SimpleMarkerSymbol()
            : base(SimpleMarkerSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal SimpleMarkerSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the SimpleMarkerStyle of the simple marker symbol.</summary>
        public SimpleMarkerStyle Style
        {
            get
            {
                // The native int is cast to SimpleMarkerStyle with no check.
                return (SimpleMarkerStyle)SimpleMarkerSymbolGetStyle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SimpleMarkerSymbolSetStyle.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }

        /// <summary>Gets or sets the fill symbol of the marker symbol.</summary>
        public Symbol FillSymbol
        {
            get
            {
                // The fill symbol may be any Symbol type; the outline helpers below require a
                // FillSymbol.
                return HandleExtensions.ToObject<Symbol>(SimpleMarkerSymbolGetFillSymbol.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                SimpleMarkerSymbolSetFillSymbol.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }

    /// <summary>Outline helpers for SimpleMarkerSymbol.</summary>
    public static class SimpleMarkerSymbolExtensions
    {
        /// <summary>
        /// Returns null when the marker has no fill or the fill has no outline. Throws when either
        /// one exists but is of an unexpected type.
        /// </summary>
        internal static LineSymbol GetOutlineLineSymbol(this SimpleMarkerSymbol simpleMarkerSymbol)
        {
            FillSymbol fillSymbol = MarkerFillSymbolGetter.Invoke(simpleMarkerSymbol) as FillSymbol;
            if (fillSymbol != null)
            {
                LineSymbol outline = FillOutlineGetter.Invoke(fillSymbol) as LineSymbol;
                if (outline != null)
                {
                    return outline;
                }

                // The getter is called again to tell "no outline" apart from "outline is not a
                // LineSymbol".
                if (FillOutlineGetter.Invoke(fillSymbol) == null)
                {
                    return null;
                }

                throw new InvalidOperationException(ResourceTableLoader.GetEntry(26552));
            }

            // A fill that exists but is not a FillSymbol falls through to the exception.
            if (MarkerFillSymbolGetter.Invoke(simpleMarkerSymbol) == null)
            {
                return null;
            }

            throw new InvalidOperationException(ResourceTableLoader.GetEntry(26606));
        }

        /// <summary>Gets the outline color.</summary>
        /// <param name="simpleMarkerSymbol">SimpleMarkerSymbol instance.</param>
        /// <returns>Outline color.</returns>
        public static Alravex.eLiteMap.Drawing.Color? GetOutlineColor(this SimpleMarkerSymbol simpleMarkerSymbol)
        {
            // A missing outline yields null instead of throwing.
            LineSymbol b = OutlineSymbolGetter.Invoke(simpleMarkerSymbol);
            if ((b == null ? 0 : 1) == 0)
            {
                return default(Alravex.eLiteMap.Drawing.Color?);
            }

            return new Alravex.eLiteMap.Drawing.Color?(LineColorGetter.Invoke(b));
        }

        /// <summary>Gets the outline width.</summary>
        /// <param name="simpleMarkerSymbol">SimpleMarkerSymbol instance.</param>
        /// <returns>Outline width.</returns>
        public static double? GetOutlineWidth(this SimpleMarkerSymbol simpleMarkerSymbol)
        {
            LineSymbol b = OutlineSymbolGetter.Invoke(simpleMarkerSymbol);
            if ((b == null ? 0 : 1) == 0)
            {
                return default(double?);
            }

            // The width is read through the generic line size getter.
            return new double?(LineSymbolSizeGetter.Invoke(b));
        }

        /// <summary>Sets the outline color.</summary>
        /// <param name="simpleMarkerSymbol">SimpleMarkerSymbol instance.</param>
        /// <param name="color">Outline color.</param>
        public static void SetOutlineColor(this SimpleMarkerSymbol simpleMarkerSymbol, Alravex.eLiteMap.Drawing.Color color)
        {
            LineSymbol a = OutlineSymbolGetter.Invoke(simpleMarkerSymbol);
            // Without an outline this does nothing; it never creates one. Use SetOutline for that.
            if ((a == null ? 0 : 1) != 0)
            {
                LineColorSetter.Invoke(a, color);
            }
        }

        /// <summary>Sets the outline width.</summary>
        /// <param name="simpleMarkerSymbol">SimpleMarkerSymbol instance.</param>
        /// <param name="width">Outline width.</param>
        public static void SetOutlineWidth(this SimpleMarkerSymbol simpleMarkerSymbol, double width)
        {
            LineSymbol a = OutlineSymbolGetter.Invoke(simpleMarkerSymbol);
            // Does nothing when no outline is present.
            if ((a == null ? 0 : 1) != 0)
            {
                LineWidthSetter.Invoke(a, width);
            }
        }

        /// <summary>Is an outlined marker.</summary>
        /// <param name="simpleMarkerSymbol">SimpleMarkerSymbol instance.</param>
        /// <returns>
        /// Is an outlined marker.
        /// </returns>
        public static bool IsOutline(this SimpleMarkerSymbol simpleMarkerSymbol)
        {
            // Unlike the getters, this throws when the marker fill is not a FillSymbol, rather
            // than returning false.
            FillSymbol a = (MarkerFillSymbolGetter.Invoke(simpleMarkerSymbol)) as FillSymbol;
            if ((a == null ? 0 : 1) != 0)
            {
                return FillOutlineGetter.Invoke(a) != null;
            }

            throw new InvalidOperationException(ResourceTableLoader.GetEntry(26565));
        }

        /// <summary>Sets an outline with the specified parameters.</summary>
        /// <param name="simpleMarkerSymbol">SimpleMarkerSymbol instance.</param>
        /// <param name="color">The color of outline. If set to transparent, outline will be removed.</param>
        /// <param name="width">The width of the outline. It will only be set if the 'color' parameter is not transparent.</param>
        public static void SetOutline(this SimpleMarkerSymbol simpleMarkerSymbol, Alravex.eLiteMap.Drawing.Color color, double width)
        {
            // A FillSymbol fill is required; otherwise this throws before changing anything.
            FillSymbol fillSymbol = MarkerFillSymbolGetter.Invoke(simpleMarkerSymbol) as FillSymbol;
            if (fillSymbol == null)
            {
                throw new InvalidOperationException(ResourceTableLoader.GetEntry(26139));
            }

            // A transparent color, or a width equal to the embedded constant, removes the outline
            // completely.
            if (TransparencyCheck.Invoke(ref color) || width == EmbeddedArrayLoader.GetDouble(1))
            {
                FillOutlineSetter.Invoke(fillSymbol, null);
                return;
            }

            // Builds a new SimpleLineSymbol each time instead of changing any existing outline.
            SimpleLineSymbol outline = SimpleLineSymbolFactory.Invoke();
            LineColorSetter.Invoke(outline, color);
            LineWidthSetter.Invoke(outline, width);
            // The outline is attached last, after its color and width are set.
            FillOutlineSetter.Invoke(fillSymbol, outline);
        }
    }
}

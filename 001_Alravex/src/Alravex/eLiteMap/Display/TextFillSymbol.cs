namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>A TextFillSymbol is a FillSymbol that fills polygons with text.</summary>
    [TypeCodeAttribute(4021)]
    public class TextFillSymbol : FillSymbol
    {
        /// <summary>Construct TextFillSymbol.</summary>
        public TextFillSymbol()
            : base(TextFillSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal TextFillSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Get/Set the text symbol used to draw the filling text.</summary>
        public TextSymbol TextSymbol
        {
            get
            {
                // Maps the handle to a TextSymbol.
                return HandleExtensions.ToObject<TextSymbol>(TextFillSymbolGetTextSymbol.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                TextFillSymbolSetTextSymbol.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the filling text of the text fill.</summary>
        public string Text
        {
            get
            {
                return TextFillSymbolGetText.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // The string is passed to the native side as is.
                TextFillSymbolSetText.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>gets or sets the horizontal spacing between the filling texts.</summary>
        public double HorizontalInterval
        {
            get
            {
                return TextFillSymbolGetHorizontalInterval.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // Horizontal spacing between the repeated texts.
                TextFillSymbolSetHorizontalInterval.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>gets or sets the vertical spacing between the filling texts.</summary>
        public double VerticalInterval
        {
            get
            {
                return TextFillSymbolGetVerticalInterval.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                TextFillSymbolSetVerticalInterval.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}

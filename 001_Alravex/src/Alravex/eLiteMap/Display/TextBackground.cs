namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>The TextBackground class sets the background displayed behind a TextSymbol.</summary>
    [TypeCodeAttribute(4027)]
    public class TextBackground : Alravex.eLiteMap.IO.StreamSerialize
    {
        /// <summary>Construct TextBackground.</summary>
        public TextBackground()
            : base(TextBackgroundCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal TextBackground(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets whether the background is scaled to fit the text.</summary>
        public bool ScaleToFit
        {
            get
            {
                return TextBackgroundGetScaleToFit.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                TextBackgroundSetScaleToFit.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the symbol drawn as the background.</summary>
        public Symbol MarkerSymbol
        {
            get
            {
                // Maps the native handle to a managed Symbol subclass.
                return HandleExtensions.ToObject<Symbol>(TextBackgroundGetMarkerSymbol.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                // The value goes to native code without a type check.
                TextBackgroundSetMarkerSymbol.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}

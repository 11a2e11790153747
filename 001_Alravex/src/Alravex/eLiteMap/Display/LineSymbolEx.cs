namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Extension of the LineSymbol class with cap and join settings.</summary>
    public class LineSymbolEx : LineSymbol
    {
        /// <summary>
        /// Internal only; subclasses such as SimpleLineSymbol supply the native handle.
        /// </summary>
        internal LineSymbolEx(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the end style of the non-closed line segment(s) of a line symbol. <see cref="Alravex.eLiteMap.Drawing.CapType"/></summary>
        public Alravex.eLiteMap.Drawing.CapType CapType
        {
            get
            {
                // The native int is cast straight to the enum, so an undefined value is not
                // rejected.
                return (Alravex.eLiteMap.Drawing.CapType)LineSymbolExGetCapType.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // The enum is sent as its int value.
                LineSymbolExSetCapType.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }

        /// <summary>Gets or sets the style of the joins between the line segments. <see cref="Alravex.eLiteMap.Drawing.JoinType"/></summary>
        public Alravex.eLiteMap.Drawing.JoinType JoinType
        {
            get
            {
                return (Alravex.eLiteMap.Drawing.JoinType)LineSymbolExGetJoinType.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // The enum is sent as its int value, with no range check here.
                LineSymbolExSetJoinType.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }
    }
}

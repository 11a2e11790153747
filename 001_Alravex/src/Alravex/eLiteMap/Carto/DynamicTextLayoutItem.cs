using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Element that can use value from feature as part of template for text.
    /// </summary>
    public class DynamicTextLayoutItem : Alravex.eLiteMap.Carto.TextLayoutItem
    {
        /// <summary>
        /// Creates a new native item; the internal constructor wraps an existing handle.
        /// </summary>
        public DynamicTextLayoutItem() : this(Marker179.GetSelectionHandle(NativeRuntime.GetBridge()))
        {
        }

        internal DynamicTextLayoutItem(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the template.
        /// </summary>
        /// <value>
        /// The template.
        /// </value>
        public string Template
        {
            // The template is stored natively, and the getter returns its current value on each
            // read.
            get
            {
                return Marker180.GetFootnote(NativeRuntime.GetBridge(), this);
            }
            set
            {
                Marker181.SetFootnote(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}

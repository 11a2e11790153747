using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Common;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    ///     Represents a layout containing <see cref="T:Alravex.eLiteMap.Carto.LayoutPage"></see> objects.
    /// </summary>
    public partial class Layout : StreamSerialize
    {
        /// <summary>Initializes a new instance of the Layout class.</summary>
        public Layout()
            : this(Layout_ctor())
        {
        }

        internal Layout(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets the name of this layout.</summary>
        public string Name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        /// <summary>
        ///     Gets or sets an array of <see cref="T:Alravex.eLiteMap.Carto.LayoutPage"></see> objects associated with this
        ///     layout.
        /// </summary>
        public LayoutPage[] Pages
        {
            get { return GetPages() as LayoutPage[]; }
            set { SetPages(value); }
        }

        /// <summary>
        ///     Creates a Layout object from a QPT (QGIS Layout Template) file.
        /// </summary>
        /// <param name="path">
        ///     The path and filename of the QPT file.
        /// </param>
        /// <param name="propertyQualifier">
        ///     The values defined in the PropertyQualifier object will override property values defined
        ///     in the QPT file.
        /// </param>
        /// <returns>The newly created Layout object.</returns>
        public static Layout LoadQpt(string path, IPropertyQualifier propertyQualifier)
        {
            // Starts as Zero so the finally block has a defined value even if marshalling throws.
            IntPtr nativeHandle = IntPtr.Zero;
            try
            {
                // The qualifier is converted to native form before the load. The qualifier's
                // values override the ones in the QPT file.
                nativeHandle = NativeInterop.MarshalManagedToNative(propertyQualifier);
                IntPtr layoutHandle = LoadQpt(path, nativeHandle);
                // Wraps the returned native handle in a new managed Layout.
                return HandleExtensions.ToCreatedObject<Layout>(layoutHandle, handle => new Layout(handle));
            }
            finally
            {
                // Runs on success and on failure, so the marshalled qualifier is released whether
                // or not the load throws.
                NativeInterop.ReleaseResources(nativeHandle);
            }
        }
    }

    /// <summary>Represents designable element on a <see cref="T:Alravex.eLiteMap.Carto.Layout"></see>.</summary>
    public abstract partial class LayoutItem : StreamSerialize
    {
        internal LayoutItem(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets the position (in map units) of this LayoutItem.</summary>
        public Geometry.Point Position
        {
            get
            {
                // Bounds indexes 0 and 1 hold X and Y. Indexes 2 and 3 are read by Width and
                // Height.
                return new Geometry.Point(GetBounds(0), GetBounds(1));
            }
            set
            {
                // Mode 0 moves the item. The size setters use mode 1 instead.
                SetBounds(value.X, value.Y, 0);
            }
        }

        /// <summary>Gets or sets the width in map units of this LayoutItem.</summary>
        public double Width
        {
            get
            {
                return GetBounds(2);
            }
            set
            {
                // The current Height is passed back unchanged, so only the width changes.
                SetBounds(value, Height, 1);
            }
        }

        /// <summary>Gets or sets the height in map units of this LayoutItem.</summary>
        public double Height
        {
            get
            {
                return GetBounds(3);
            }
            set
            {
                // The current Width is passed back unchanged, so only the height changes.
                SetBounds(Width, value, 1);
            }
        }

        /// <summary>Gets or sets the symbol of this LayoutItem used to paint the background.</summary>
        public Display.Symbol Background
        {
            get
            {
                return HandleExtensions.ToObject<Display.Symbol>(GetBackground());
            }
            set
            {
                SetBackground(value);
            }
        }
        
        /// <summary>
        ///     Gets the properties of this LayoutItem.
        /// </summary>
        public IDictionary<string, object> Properties
        {
            get
            {
                // A new property bag wraps the handle on every read, so repeated reads return
                // different instances.
                return HandleExtensions.ToCreatedObject<NativePropertyBag>(GetProperties(), handle => new NativePropertyBag(handle));
            }
        }
    }

    /// <summary>Represents single page on a layout.</summary>
    public partial class LayoutPage : LayoutItem
    {
        private struct PageFormatEntry
        {
            public int height;
            public int width;
            public PageFormat format;

            public PageFormatEntry(int height, int width, PageFormat format)
            {
                this.height = height;
                this.width = width;
                this.format = format;
            }
        }

        private static readonly PageFormatEntry[] PageFormatsAndSizes;

        /// <summary>Initializes a new instance of the LayoutPage class.</summary>
        public LayoutPage()
            : this(LayoutPage_ctor())
        {
        }

        internal LayoutPage(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        ///     Gets or sets an array of <see cref="T:Alravex.eLiteMap.Carto.LayoutItem"></see> objects associated with this page.
        /// </summary>
        public LayoutItem[] Items
        {
            get { return GetItems() as LayoutItem[]; }
            set { SetItems(value); }
        }

        /// <summary>Gets the format for this page.</summary>
        public PageFormat Format
        {
            get
            {
                // Local copy of the table so the loop reads one array reference.
                PageFormatEntry[] pageFormatsAndSizes = PageFormatsAndSizes;
                // First match wins. Each entry is (short side, long side) in the order the
                // constructor gets it, so the field named height holds the shorter edge.
                for (int i = 0; i < pageFormatsAndSizes.Length; i++)
                {
                    PageFormatEntry pageFormatAndSize = pageFormatsAndSizes[i];
                    // Short edge along Width means portrait, e.g. Width 210, Height 297 gives
                    // A4_Portrait. Casting to int truncates, so 210.9 still counts as 210, while
                    // 209.99 falls through to Custom.
                    if (pageFormatAndSize.height == (int)Width && pageFormatAndSize.width == (int)Height)
                    {
                        return pageFormatAndSize.format;
                    }

                    // Short edge along Height means landscape, e.g. Width 297, Height 210 gives
                    // A4_Portrait + 1. This relies on each landscape value directly following its
                    // portrait value in PageFormat.
                    if (pageFormatAndSize.width == (int)Width && pageFormatAndSize.height == (int)Height)
                    {
                        return (PageFormat)((int)pageFormatAndSize.format + 1);
                    }
                }

                // Any size not in the table, including zero or negative sizes, reports Custom.
                return PageFormat.Custom;
            }
        }

        /// <summary>
        /// Entries must list the shorter side first, because the Format getter reads the first
        /// value as the short edge.
        /// </summary>
        static LayoutPage()
        {
            PageFormatsAndSizes = new PageFormatEntry[]
            {
                new PageFormatEntry(210, 297, PageFormat.A4_Portrait),
                new PageFormatEntry(297, 420, PageFormat.A3_Portrait),
                new PageFormatEntry(420, 594, PageFormat.A2_Portrait),
                new PageFormatEntry(594, 841, PageFormat.A1_Portrait),
                new PageFormatEntry(841, 1189, PageFormat.A0_Portrait)
            };
        }
    }

    /// <summary>Represents a legend on a layout.</summary>
    public partial class LegendLayoutItem : LayoutItem
    {
        /// <summary>Initializes a new instance of the LegendLayoutItem class.</summary>
        public LegendLayoutItem()
            : this(LegendLayoutItem_ctor())
        {
        }

        internal LegendLayoutItem(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets the symbol line style.</summary>
        public Display.TextSymbol SymbolStyle
        {
            // Style index 0 is symbol lines. Titles, groups and subgroups use 1, 2 and 3, and each
            // getter must use the same index as its setter.
            get { return HandleExtensions.ToObject<Display.TextSymbol>(GetStyle(0)); }
            set { SetStyle(value, 0); }
        }

        /// <summary>Gets or sets the title line style.</summary>
        public Display.TextSymbol TitleStyle
        {
            get { return HandleExtensions.ToObject<Display.TextSymbol>(GetStyle(1)); }
            set { SetStyle(value, 1); }
        }

        /// <summary>Gets or sets the group line style.</summary>
        public Display.TextSymbol GroupStyle
        {
            get { return HandleExtensions.ToObject<Display.TextSymbol>(GetStyle(2)); }
            set { SetStyle(value, 2); }
        }

        /// <summary>Gets or sets the subgroup line style.</summary>
        public Display.TextSymbol SubgroupStyle
        {
            get { return HandleExtensions.ToObject<Display.TextSymbol>(GetStyle(3)); }
            set { SetStyle(value, 3); }
        }
    }

    /// <summary>Represents a map draw on a layout.</summary>
    public partial class MapLayoutItem : LayoutItem
    {
        /// <summary>Initializes a new instance of the MapLayoutItem class.</summary>
        public MapLayoutItem()
            : this(MapLayoutItem_ctor())
        {
        }

        internal MapLayoutItem(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>Represents a scale draw on a layout.</summary>
    public partial class ScaleBarLayoutItem : TextLayoutItem
    {
        /// <summary>Initializes a new instance of the ScaleBarLayoutItem class.</summary>
        public ScaleBarLayoutItem()
            : this(ScaleBarLayoutItem_ctor())
        {
        }

        internal ScaleBarLayoutItem(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets the scale bar segment height of the LayoutItem (in mm).</summary>
        public double SegmentHeight
        {
            get { return GetSegmentHeight(); }
            set { SetSegmentHeight(value); }
        }
    }

    /// <summary>Represents is base class for layout items containing text.</summary>
    public abstract partial class TextLayoutItem : LayoutItem
    {
        internal TextLayoutItem(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets the text symbol.</summary>
        public Display.TextSymbol TextSymbol
        {
            get { return HandleExtensions.ToObject<Display.TextSymbol>(GetTextSymbol()); }
            set { SetTextSymbol(value); }
        }
    }
}

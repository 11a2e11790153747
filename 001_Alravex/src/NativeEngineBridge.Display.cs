/*
 * Routes managed calls for bitmaps, SVG images, colour ramps, the font manager, symbols,
 * renderers, map views and identify handlers into the native engine. The first run of members are
 * one-line forwards to shared helpers of the bridge, picked by argument shape. Each of these only
 * renames a helper call. The rest each call a private delegate field, passing the bridge's
 * nativeHandle first, then the target's handle, further handles and plain values. Every one of
 * them runs CallScopeReleaser.Release for the bridge in a finally block and, when it has object
 * arguments, keeps the first one reachable with GC.KeepAlive until the native call has returned.
 * The delegate fields are only read here, so each must be bound before its wrapper is first
 * called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Alravex.eLiteMap.Engine;

/// <summary>
/// The engine entries of the bitmaps, SVG images, colour ramps and the font manager under the names
/// the Drawing classes call them by, and the Display, Rendering and UI entries that no wrapper of
/// the other slices has the shape of.
/// </summary>
internal partial class NativeEngineBridge
{
    // Bitmap, SvgImage, ColorRamp, GradientColorRamp and FTFontManager: the run of entries in
    // NativeEngineBridge.9.cs lines 449-815, whose shapes follow the members of these classes in
    // the order they stand there (Bitmap 449-656, SvgImage 669-735, ColorRamp 745,
    // GradientColorRamp 758-801, FTFontManager 815).
    public IntPtr Bitmap_Bitmap(int width, int height, int format) => CreateHandleFromInts(width, height, format);
    /// <summary>
    /// The bits pointer goes to the helper as a raw IntPtr ahead of width, height and format, the
    /// same order the helper's parameters take, unlike the wrapper's own order for width, height
    /// and format after bits.
    /// </summary>
    public IntPtr Bitmap_Bitmap2(IntPtr bits, int width, int height, int format) => CreateHandleFromIntsAndHandle(bits, width, height, format);
    /// <summary>
    /// Width, height and format come from three different int readers of the bridge, so swapping
    /// the helper on one of these lines would return the wrong value with no compile error, since
    /// all three have the same signature.
    /// </summary>
    public int Bitmap_GetWidth(NativeObject bitmap) => ReadCodeFromObject(bitmap);
    public int Bitmap_GetHeight(NativeObject bitmap) => ReadStateFromObject(bitmap);
    public int Bitmap_GetFormat(NativeObject bitmap) => ReadModeFromObject(bitmap);
    /// <summary>
    /// The pixel data pointer is returned as a raw IntPtr; the wrapper reads nothing through it and
    /// leaves any use of that memory to the caller.
    /// </summary>
    public IntPtr Bitmap_GetBits(NativeObject bitmap) => ReadSlotFromObject(bitmap);
    /// <summary>
    /// The requested format travels as the index argument of ReadSlotAtIndex, and the converted
    /// bitmap comes back as a raw IntPtr that the caller has to wrap.
    /// </summary>
    public IntPtr Bitmap_ConvertTo(NativeObject bitmap, int format) => ReadSlotAtIndex(bitmap, format);
    /// <summary>
    /// FlipY takes no argument besides the bitmap and forwards to ResetObject4.
    /// </summary>
    public void Bitmap_FlipY(NativeObject bitmap) => ResetObject4(bitmap);
    /// <summary>
    /// SaveFile and Save take the same arguments (format, stream pointer, compression level) but go
    /// to different helpers, WriteBufferToObject and WriteBufferAtObject, so the two names are not
    /// interchangeable even though their signatures match.
    /// </summary>
    public void Bitmap_SaveFile(NativeObject bitmap, int format, IntPtr stream, int compressionLevel) => WriteBufferToObject(bitmap, format, stream, compressionLevel);
    public void Bitmap_Save(NativeObject bitmap, int format, IntPtr stream, int compressionLevel) => WriteBufferAtObject(bitmap, format, stream, compressionLevel);
    /// <summary>
    /// SaveFile2 takes a file name string where the other two save wrappers take a stream pointer,
    /// and it goes to the bridge's string-taking helper.
    /// </summary>
    public void Bitmap_SaveFile2(NativeObject bitmap, int format, string fileName, int compressionLevel) => WriteNamedValueToObject(bitmap, format, fileName, compressionLevel);
    /// <summary>
    /// SaveBytes hands back a managed byte array built by ReadBytesFromObject; FromBytes below
    /// takes such an array and returns a new handle through CreateHandleFromBytes.
    /// </summary>
    public byte[] Bitmap_SaveBytes(NativeObject bitmap, int format, int compressionLevel) => ReadBytesFromObject(bitmap, format, compressionLevel);
    public IntPtr Bitmap_FromBytes(byte[] bytes) => CreateHandleFromBytes(bytes);
    /// <summary>
    /// The split counts go over as two ints, and the pieces come back as an array of raw handles
    /// that the caller has to wrap one by one.
    /// </summary>
    public IntPtr[] Bitmap_SplitXY(NativeObject bitmap, int xCount, int yCount) => ReadHandlesFromObject(bitmap, xCount, yCount);
    /// <summary>
    /// Scales and angle are passed as doubles in the order xScale, yScale, angle to
    /// CreateHandleFromRect, which also receives the source bitmap.
    /// </summary>
    public IntPtr Bitmap_Transform(NativeObject bitmap, double xScale, double yScale, double angle) => CreateHandleFromRect(bitmap, xScale, yScale, angle);
    /// <summary>
    /// Getter and setter of the premultiplied-alpha flag use the matching pair IsObjectActive2 and
    /// SetObjectActive2.
    /// </summary>
    public bool Bitmap_GetPremultipliedAlpha(NativeObject bitmap) => IsObjectActive2(bitmap);
    public void Bitmap_SetPremultipliedAlpha(NativeObject bitmap, bool value) => SetObjectActive2(bitmap, value);
    /// <summary>
    /// The background colour is an int and is passed to ReadEntryFromObject together with the
    /// bitmap; the RGB result comes back as a raw handle.
    /// </summary>
    public IntPtr Bitmap_ToRgb(NativeObject bitmap, int backgroundColor) => ReadEntryFromObject(bitmap, backgroundColor);
    /// <summary>
    /// Fill writes one int colour through WriteEntryToObject and returns nothing.
    /// </summary>
    public void Bitmap_Fill(NativeObject bitmap, int color) => WriteEntryToObject(bitmap, color);
    /// <summary>
    /// The box passes in the order xMin, yMin, xMax, yMax; CreateHandleFromBox receives them in
    /// that same order after the bitmap.
    /// </summary>
    public IntPtr Bitmap_Vectorize(NativeObject bitmap, double xMin, double yMin, double xMax, double yMax) => CreateHandleFromBox(bitmap, xMin, yMin, xMax, yMax);
    /// <summary>
    /// SvgImage_Constructor uses CreateDefaultHandle while GradientColorRamp_Constructor uses
    /// CreateEmptyHandle, so the two parameterless constructors reach different helpers.
    /// </summary>
    public IntPtr SvgImage_Constructor() => CreateDefaultHandle();
    /// <summary>
    /// FromGeometry sends a geometry object and a style string to CreateHandleFromName and returns
    /// the new image as a raw handle.
    /// </summary>
    public IntPtr SvgImage_FromGeometry(NativeObject geometry, string style) => CreateHandleFromName(geometry, style);
    /// <summary>
    /// SetXml and GetXml are the write and read pair for the image's XML text, both going through
    /// the bridge's string helpers.
    /// </summary>
    public void SvgImage_SetXml(NativeObject image, string xml) => WriteNameToObject(image, xml);
    public string SvgImage_GetXml(NativeObject image) => ReadNameFromObject(image);
    /// <summary>
    /// Render only takes a size; Render2 adds fill colour, stroke colour and stroke width, and the
    /// two go to different helpers.
    /// </summary>
    public IntPtr SvgImage_Render(NativeObject image, int width, int height) => ReadHandleFromIndex(image, width, height);
    public IntPtr SvgImage_Render2(NativeObject image, int width, int height, int fillColor, int strokeColor, double strokeWidth) => CreateHandleFromParams(image, width, height, fillColor, strokeColor, strokeWidth);
    /// <summary>
    /// The ramp turns one double into an int colour through ReadIntFromScalar; any clamping of the
    /// value is left to the engine.
    /// </summary>
    public int ColorRamp_GetColor(NativeObject ramp, double value) => ReadIntFromScalar(ramp, value);
    public IntPtr GradientColorRamp_Constructor() => CreateEmptyHandle();
    /// <summary>
    /// The colour stops are read and written as whole int arrays, so changing one stop means
    /// reading the array, editing it and writing it back.
    /// </summary>
    public int[] GradientColorRamp_GetColors(NativeObject ramp) => ReadIndicesFromObject(ramp);
    public void GradientColorRamp_SetColors(NativeObject ramp, int[] colors) => WriteIntArrayToObject(ramp, colors);
    /// <summary>
    /// Getter and setter of the discrete flag use IsObjectFlagSet and SetObjectFlag.
    /// </summary>
    public bool GradientColorRamp_GetDiscrete(NativeObject ramp) => IsObjectFlagSet(ramp);
    public void GradientColorRamp_SetDiscrete(NativeObject ramp, bool value) => SetObjectFlag(ramp, value);
    /// <summary>
    /// The font directory call takes no object at all, only the directory name, and forwards it to
    /// LoadByName.
    /// </summary>
    public void FTFontManager_SetFontDirectory(string fontDirectory) => LoadByName(fontDirectory);

    // Entries that no wrapper of the other slices has the shape of.

    private BindBlobFn hashLineSymbolSetHashSymbolFn;

    /// <summary>
    /// The target goes through NativeHandleConverter and the symbol through NativeHandleNullable;
    /// most later two-object wrappers keep this split, converting the first object with the first
    /// and the later ones with the second.
    /// </summary>
    public void HashLineSymbolSetHashSymbol(NativeObject target, NativeObject symbol)
    {
        // The try block holds only the native call, so the finally block runs whether the delegate
        // returns or throws, including when the field is still null and the call throws
        // NullReferenceException.
        try
        {
            // nativeHandle is passed first, before the target's handle, as in every delegate call
            // of the class shown here.
            hashLineSymbolSetHashSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            // CallScopeReleaser.Release(this) runs after the native call on success and on
            // exception alike.
            CallScopeReleaser.Release(this);
            // GC.KeepAlive keeps the target wrapper reachable up to this point, so the collector
            // cannot run a finalizer of it while the engine is still using the handle taken from
            // it.
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn fillSymbolSetOutlineSymbolFn;

    /// <summary>
    /// Sets the outline symbol of a fill symbol using the same two-handle delegate type,
    /// BindBlobFn, as the hash symbol setter above.
    /// </summary>
    public void FillSymbolSetOutlineSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            fillSymbolSetOutlineSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn pictureLineSymbolSetBitmapFn;

    /// <summary>
    /// The bitmap is handed over by handle only, and after the call only the target is passed to
    /// GC.KeepAlive.
    /// </summary>
    public void PictureLineSymbolSetBitmap(NativeObject target, NativeObject bitmap)
    {
        try
        {
            pictureLineSymbolSetBitmapFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(bitmap));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn textBackgroundSetMarkerSymbolFn;

    /// <summary>
    /// The marker symbol of a text background is set here, while its reader,
    /// TextBackgroundGetMarkerSymbol, comes later among the single-entry wrappers.
    /// </summary>
    public void TextBackgroundSetMarkerSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            textBackgroundSetMarkerSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn textFillSymbolSetTextSymbolFn;

    /// <summary>
    /// Binds a text symbol to a text fill symbol; the vertical interval of the same fill symbol has
    /// its own setter further down.
    /// </summary>
    public void TextFillSymbolSetTextSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            textFillSymbolSetTextSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn gradientLineSymbolSetColorRampFn;

    /// <summary>
    /// The colour ramp crosses as a handle; its counterpart GradientLineSymbolGetColorRamp returns
    /// a raw handle rather than a wrapper.
    /// </summary>
    public void GradientLineSymbolSetColorRamp(NativeObject target, NativeObject colorRamp)
    {
        try
        {
            gradientLineSymbolSetColorRampFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(colorRamp));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn chartSymbolSetLineSymbolFn;

    /// <summary>
    /// The chart symbol and line fill symbol setters below have the same argument shape and
    /// delegate type but use separate fields, so each entry must be bound on its own.
    /// </summary>
    public void ChartSymbolSetLineSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            chartSymbolSetLineSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn lineFillSymbolSetLineSymbolFn;

    public void LineFillSymbolSetLineSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            lineFillSymbolSetLineSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn markerFillSymbolSetMarkerSymbolFn;

    /// <summary>
    /// Writes the marker symbol of a marker fill symbol; MarkerFillSymbolGetMarkerSymbol further
    /// down reads it back as a raw handle.
    /// </summary>
    public void MarkerFillSymbolSetMarkerSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            markerFillSymbolSetMarkerSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn markerLineSymbolSetMarkerSymbolFn;

    public void MarkerLineSymbolSetMarkerSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            markerLineSymbolSetMarkerSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn multiLayerSymbolAddLayerFn;

    /// <summary>
    /// Named Add rather than Set, yet the wrapper is the same two-handle call; whether repeated
    /// calls append layers is decided by the engine.
    /// </summary>
    public void MultiLayerSymbolAddLayer(NativeObject target, NativeObject symbol)
    {
        try
        {
            multiLayerSymbolAddLayerFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn pictureFillSymbolSetBitmapFn;

    public void PictureFillSymbolSetBitmap(NativeObject target, NativeObject bitmap)
    {
        try
        {
            pictureFillSymbolSetBitmapFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(bitmap));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn simpleMarkerSymbolSetFillSymbolFn;

    /// <summary>
    /// The fill symbol crosses by handle through NativeHandleNullable, like the other second
    /// arguments.
    /// </summary>
    public void SimpleMarkerSymbolSetFillSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            simpleMarkerSymbolSetFillSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn svgMarkerSymbolSetImageFn;

    /// <summary>
    /// Sets the SVG image of a marker symbol; the image's own XML and rendering go through the
    /// SvgImage forwards at the top of the class.
    /// </summary>
    public void SvgMarkerSymbolSetImage(NativeObject target, NativeObject image)
    {
        try
        {
            svgMarkerSymbolSetImageFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(image));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn textSymbolSetFontDefFn;

    /// <summary>
    /// The font definition crosses by handle here, whereas the glyph setter below accepts a font as
    /// a plain object.
    /// </summary>
    public void TextSymbolSetFontDef(NativeObject target, NativeObject font)
    {
        try
        {
            textSymbolSetFontDefFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(font));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn textSymbolSetBackgroundFn;

    public void TextSymbolSetBackground(NativeObject target, NativeObject background)
    {
        try
        {
            textSymbolSetBackgroundFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(background));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn decorationAddDecorationFn;

    /// <summary>
    /// Adds one decoration per call, with the same shape as the multi-layer add above.
    /// </summary>
    public void DecorationAddDecoration(NativeObject target, NativeObject decoration)
    {
        try
        {
            decorationAddDecorationFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(decoration));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// BindHandleIntFn carries a handle and an int after the target; the flash renderer's
    /// SetElement reuses the same delegate type.
    /// </summary>
    private BindHandleIntFn characterMarkerVectorSymbolSetGlyphFn;

    /// <summary>
    /// The font may be a font name, a FontDef or a font handle; it crosses as a tagged value.
    /// </summary>
    public void CharacterMarkerVectorSymbolSetGlyph(NativeObject target, object font, int characterIndex)
    {
        try
        {
            // NativeMarshaller.ToNativeValue turns the font object, of any kind the summary lists,
            // into one IntPtr, so one native entry serves every kind; the character index follows
            // as a plain int.
            characterMarkerVectorSymbolSetGlyphFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeMarshaller.ToNativeValue(font), characterIndex);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
            // Unlike most wrappers here, the font object is kept alive as well until after the
            // call, since the value handed to the engine was made from it.
            GC.KeepAlive(font);
        }
    }

    /// <summary>
    /// ThisCall makes the marshaller pass self as the this pointer of a native member function; the
    /// bool return uses the default four-byte Win32 BOOL marshalling.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate bool ReadBoolWithHandleIntFn(IntPtr self, IntPtr target, IntPtr font, int character);

    private ReadBoolWithHandleIntFn characterMarkerVectorSymbolInitGlyphFn;

    /// <summary>
    /// Returns the engine's bool result for initialising a glyph from a font and a character; it
    /// takes the font as a handle, unlike SetGlyph.
    /// </summary>
    public bool CharacterMarkerVectorSymbolInitGlyph(NativeObject target, NativeObject font, int character)
    {
        try
        {
            // The result is returned from inside try, yet the finally block still runs before the
            // caller receives it.
            return characterMarkerVectorSymbolInitGlyphFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(font), character);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn displayTransformationSetSpatialReferenceFn;

    /// <summary>
    /// Sets the spatial reference of a display transformation, passing it as a second handle
    /// through the nullable converter.
    /// </summary>
    public void DisplayTransformationSetSpatialReference(NativeObject target, NativeObject spatialReference)
    {
        try
        {
            displayTransformationSetSpatialReferenceFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindThreeHandlesFn symbolDrawFn;

    /// <summary>
    /// After the target, three handles follow in the order surface, transformation, geometry, each
    /// through NativeHandleNullable; BindThreeHandlesFn must declare the same order.
    /// </summary>
    public void SymbolDraw(NativeObject target, NativeObject surface, NativeObject transformation, NativeObject geometry)
    {
        try
        {
            symbolDrawFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(surface), NativeHandleNullable.ToHandle(transformation), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadHandleWithTwoHandlesFn symbolQueryBoundaryFn;

    /// <summary>
    /// Uses the same transformation and geometry pair as SymbolDraw, but returns the boundary as
    /// doubles instead of drawing.
    /// </summary>
    public double[] SymbolQueryBoundary(NativeObject target, NativeObject transformation, NativeObject geometry)
    {
        try
        {
            // The pointer returned by the engine is turned into a managed double array inside the
            // try, so the read happens before CallScopeReleaser.Release runs.
            return NativeMarshaller.ReadDoubleArray(symbolQueryBoundaryFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(transformation), NativeHandleNullable.ToHandle(geometry)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindHandleFloatFn bitmapBlendFn;

    /// <summary>
    /// Opacity is a float, not a double, because BindHandleFloatFn takes a float after the surface
    /// handle.
    /// </summary>
    public void Bitmap_Blend(NativeObject target, NativeObject surface, float opacity)
    {
        try
        {
            bitmapBlendFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(surface), opacity);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindHandleTwoIntsFn bitmapCopyToFn;

    /// <summary>
    /// The offset goes over as two ints, x then y, after the surface handle.
    /// </summary>
    public void Bitmap_CopyTo(NativeObject target, NativeObject surface, int x, int y)
    {
        try
        {
            bitmapCopyToFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(surface), x, y);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn mapViewTilesDynamicRemoveMapFn;

    /// <summary>
    /// Removes a map from the dynamic tiles of a map view; the map is converted like other second
    /// arguments.
    /// </summary>
    public void MapView_Tiles_Dynamic_RemoveMap(NativeObject target, NativeObject map)
    {
        try
        {
            mapViewTilesDynamicRemoveMapFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(map));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindHandleIntFn mapViewFlashRendererSetElementFn;

    /// <summary>
    /// Duration is passed as an int exactly as given; the wrapper applies no unit or range to it.
    /// </summary>
    public void MapView_FlashRenderer_SetElement(NativeObject target, NativeObject geometry, int duration)
    {
        try
        {
            mapViewFlashRendererSetElementFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(geometry), duration);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The id sits between the target and the symbol, and isLabel comes last; the wrapper below
    /// must keep this order, since the delegate type alone cannot catch two handles swapped.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void AddGraphicElementFn(IntPtr self, IntPtr target, int id, IntPtr symbol, IntPtr element, bool isLabel);

    private AddGraphicElementFn mapViewGraphicsRendererAddElementFn;

    public void MapView_GraphicsRenderer_AddElement(NativeObject target, int id, NativeObject symbol, NativeObject element, bool isLabel)
    {
        try
        {
            // The symbol and the element both go through NativeHandleNullable, and only the target
            // is passed to GC.KeepAlive afterwards.
            mapViewGraphicsRendererAddElementFn(nativeHandle, NativeHandleConverter.ToHandle(target), id, NativeHandleNullable.ToHandle(symbol), NativeHandleNullable.ToHandle(element), isLabel);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn mapRendererRemoveRendererFn;

    /// <summary>
    /// Removes one renderer from a map renderer by handle, with the same shape as the surface add
    /// and remove pair further down.
    /// </summary>
    public void MapRenderer_RemoveRenderer(NativeObject target, NativeObject renderer)
    {
        try
        {
            mapRendererRemoveRendererFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(renderer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadHandleWithHandleIntFn imageServiceRendererCreateFn;

    /// <summary>
    /// The service is the first, strictly converted handle and the one kept alive, the map view
    /// goes through the nullable converter, and the new renderer comes back as a raw IntPtr.
    /// </summary>
    public IntPtr ImageServiceRenderer_Create(NativeObject service, NativeObject mapView, int priority)
    {
        try
        {
            return imageServiceRendererCreateFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleNullable.ToHandle(mapView), priority);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
        }
    }

    /// <summary>
    /// The three IntPtr parameters carry packed arrays made by NativeMarshaller, and the final bool
    /// is passed through as given.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void SetImageServicePropertiesFn(IntPtr self, IntPtr target, IntPtr layerIds, IntPtr layerDefs, IntPtr dynamicLayers, bool flag);

    private SetImageServicePropertiesFn mapViewImageServiceRendererSetPropertiesFn;

    public void MapView_ImageServiceRenderer_SetProperties(NativeObject target, int[] layerIds, Dictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, bool flag)
    {
        try
        {
            // layerDefs goes through two steps, ToKeyValueObjects then ToNativeObjects, while
            // dynamicLayers is packed by ToNativeObjects directly and layerIds by ToNativeInt32s.
            mapViewImageServiceRendererSetPropertiesFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeMarshaller.ToNativeInt32s(layerIds), NativeMarshaller.ToNativeObjects(NativeMarshaller.ToKeyValueObjects(layerDefs)), NativeMarshaller.ToNativeObjects(dynamicLayers), flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn mapViewPositionRendererSetMarkerSymbolFn;

    /// <summary>
    /// Sets the marker symbol of the position renderer of a map view.
    /// </summary>
    public void MapView_PositionRenderer_SetMarkerSymbol(NativeObject target, NativeObject symbol)
    {
        try
        {
            mapViewPositionRendererSetMarkerSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadNamedHandleFn mapBoxRendererCreateFn;

    /// <summary>
    /// ReadNamedHandleFn serves this creator and VectorMapRenderer_Create: two handles in, one raw
    /// handle out.
    /// </summary>
    public IntPtr MapBoxRenderer_Create(NativeObject service, NativeObject mapView)
    {
        try
        {
            return mapBoxRendererCreateFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleNullable.ToHandle(mapView));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
        }
    }

    private BindBlobFn maskRendererSetMaskFn;

    /// <summary>
    /// The mask geometry crosses by handle through the nullable converter.
    /// </summary>
    public void MaskRenderer_SetMask(NativeObject target, NativeObject geometry)
    {
        try
        {
            maskRendererSetMaskFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn surfaceAddRendererFn;

    /// <summary>
    /// Adding and removing a renderer on a surface use two separate fields of the same delegate
    /// type, so each must be bound on its own.
    /// </summary>
    public void Surface_AddRenderer(NativeObject target, NativeObject renderer)
    {
        try
        {
            surfaceAddRendererFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(renderer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn surfaceRemoveRendererFn;

    public void Surface_RemoveRenderer(NativeObject target, NativeObject renderer)
    {
        try
        {
            surfaceRemoveRendererFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(renderer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The dpi is the only plain value, passed as a double after the two handles.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr ReadHandleWithHandleDoubleFn(IntPtr self, IntPtr service, IntPtr mapView, double dpi);

    private ReadHandleWithHandleDoubleFn mapViewTilesServiceCreateFn;

    public IntPtr MapView_Tiles_Service_Create(NativeObject service, NativeObject mapView, double dpi)
    {
        try
        {
            // The service is converted strictly and kept alive, the map view may go through the
            // nullable converter, and the tiles service comes back as a raw handle.
            return mapViewTilesServiceCreateFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleNullable.ToHandle(mapView), dpi);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
        }
    }

    private ReadNamedHandleFn vectorMapRendererCreateFn;

    public IntPtr VectorMapRenderer_Create(NativeObject map, NativeObject mapView)
    {
        try
        {
            // The map here plays the part the service plays in the other creators: strict
            // conversion, and it is the object kept alive.
            return vectorMapRendererCreateFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(mapView));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    /// <summary>
    /// Extent doubles come in the order xMin, yMin, xMax, yMax, then the spatial reference handle,
    /// the units int, and the levels as a packed pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void InitViewWithLevelsFn(IntPtr self, IntPtr target, double xMin, double yMin, double xMax, double yMax, IntPtr spatialReference, int units, IntPtr levels);

    private InitViewWithLevelsFn uIInitWithLevelsFn;

    public void UI_InitWithLevels(NativeObject target, double xMin, double yMin, double xMax, double yMax, NativeObject spatialReference, int units, double[] levels)
    {
        try
        {
            // The levels array is packed by NativeMarshaller.ToNativeDoubles and passed as the
            // last argument.
            uIInitWithLevelsFn(nativeHandle, NativeHandleConverter.ToHandle(target), xMin, yMin, xMax, yMax, NativeHandleNullable.ToHandle(spatialReference), units, NativeMarshaller.ToNativeDoubles(levels));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void InitViewFn(IntPtr self, IntPtr target, double xMin, double yMin, double xMax, double yMax, IntPtr spatialReference, int units);

    private InitViewFn uIInitWithoutLevelsFn;

    /// <summary>
    /// The same call as UI_InitWithLevels without the levels argument, using its own delegate type
    /// and field.
    /// </summary>
    public void UI_InitWithoutLevels(NativeObject target, double xMin, double yMin, double xMax, double yMax, NativeObject spatialReference, int units)
    {
        try
        {
            uIInitWithoutLevelsFn(nativeHandle, NativeHandleConverter.ToHandle(target), xMin, yMin, xMax, yMax, NativeHandleNullable.ToHandle(spatialReference), units);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn identifyHandlerRegisterHandlersFn;

    public void IdentifyHandlerRegisterHandlers(NativeObject handler, NativeObject server)
    {
        try
        {
            // Both handler and server go through NativeHandleConverter, not the nullable one, and
            // both are kept alive after the call.
            identifyHandlerRegisterHandlersFn(nativeHandle, NativeHandleConverter.ToHandle(handler), NativeHandleConverter.ToHandle(server));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(handler);
            GC.KeepAlive(server);
        }
    }

    /// <summary>
    /// The object id is a long, so it crosses as a 64-bit value between the map and the feature
    /// layer handles.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void SetIdentifyRowFn(IntPtr self, IntPtr handler, IntPtr map, long oid, IntPtr featureLayer, IntPtr filesTable);

    private SetIdentifyRowFn identifyHandlerSetIdentifyRowFn;

    /// <summary>
    /// The map and the files table may be null.
    /// </summary>
    public void IdentifyHandlerSetIdentifyRow(NativeObject handler, NativeObject map, long oid, NativeObject featureLayer, NativeObject filesTable)
    {
        try
        {
            // The handler and feature layer are converted strictly, and the map and files table,
            // which the summary allows to be null, go through NativeHandleNullable.
            identifyHandlerSetIdentifyRowFn(nativeHandle, NativeHandleConverter.ToHandle(handler), NativeHandleNullable.ToHandle(map), oid, NativeHandleConverter.ToHandle(featureLayer), NativeHandleNullable.ToHandle(filesTable));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(handler);
            // The two strictly converted objects, handler and feature layer, are the ones kept
            // alive here.
            GC.KeepAlive(featureLayer);
        }
    }

    // The members whose wrapper of the same shape another class's run holds (the Map,
    // SimpleSymbolAssigner and HeatmapRenderer runs of NativeEngineBridge.2.cs and .3.cs, the
    // creators of NativeEngineBridge.ValueAccessors.cs), or that no run holds: each is its own entry.

    private QueryHandleFn arrowMarkerSymbolCreateFn;

    /// <summary>
    /// Takes no object, so only the bridge's handle is passed and the finally block has only the
    /// release to do; the new symbol comes back as a raw IntPtr.
    /// </summary>
    public IntPtr ArrowMarkerSymbolCreate()
    {
        try
        {
            return arrowMarkerSymbolCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private QueryHandleFn stackedChartSymbolCreateFn;

    public IntPtr StackedChartSymbolCreate()
    {
        try
        {
            return stackedChartSymbolCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private QueryHandleFn barChartSymbolCreateFn;

    public IntPtr BarChartSymbolCreate()
    {
        try
        {
            return barChartSymbolCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private ReadBoolFn barChartSymbolGetIsVerticalFn;

    /// <summary>
    /// Returns the engine's bool for whether the bar chart symbol is vertical; no setter for it
    /// appears among these wrappers.
    /// </summary>
    public bool BarChartSymbolGetIsVertical(NativeObject target)
    {
        try
        {
            return barChartSymbolGetIsVerticalFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadHandleFn barChartSymbolGetAxisSymbolFn;

    /// <summary>
    /// Returns the axis symbol as a raw handle, not wrapped.
    /// </summary>
    public IntPtr BarChartSymbolGetAxisSymbol(NativeObject target)
    {
        try
        {
            return barChartSymbolGetAxisSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private QueryHandleFn dynamicPictureMarkerSymbolCreateFn;

    public IntPtr DynamicPictureMarkerSymbolCreate()
    {
        try
        {
            return dynamicPictureMarkerSymbolCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private ReadTextFn dynamicPictureMarkerSymbolGetPictureExpressionFn;

    public string DynamicPictureMarkerSymbolGetPictureExpression(NativeObject target)
    {
        try
        {
            // The pointer the engine returns is read into a managed string by
            // NativeStringReader.Read inside the try, so the read happens before the release.
            return NativeStringReader.Read(dynamicPictureMarkerSymbolGetPictureExpressionFn(nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindTextFn dynamicPictureMarkerSymbolSetPictureExpressionFn;

    public void DynamicPictureMarkerSymbolSetPictureExpression(NativeObject target, string value)
    {
        try
        {
            // The string is run through Marker035.Encode before the call, and the result is what
            // the engine receives.
            dynamicPictureMarkerSymbolSetPictureExpressionFn(nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private QueryHandleFn gradientLineSymbolCreateFn;

    public IntPtr GradientLineSymbolCreate()
    {
        try
        {
            return gradientLineSymbolCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private ReadHandleFn gradientLineSymbolGetColorRampFn;

    public IntPtr GradientLineSymbolGetColorRamp(NativeObject target)
    {
        try
        {
            return gradientLineSymbolGetColorRampFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadHandleFn markerFillSymbolGetMarkerSymbolFn;

    public IntPtr MarkerFillSymbolGetMarkerSymbol(NativeObject target)
    {
        try
        {
            return markerFillSymbolGetMarkerSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadBoolFn svgMarkerSymbolGetSvgDrawingAttributesFn;

    public bool SvgMarkerSymbolGetSvgDrawingAttributes(NativeObject target)
    {
        try
        {
            return svgMarkerSymbolGetSvgDrawingAttributesFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBoolFn svgMarkerSymbolSetSvgDrawingAttributesFn;

    public void SvgMarkerSymbolSetSvgDrawingAttributes(NativeObject target, bool value)
    {
        try
        {
            svgMarkerSymbolSetSvgDrawingAttributesFn(nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadIntFn svgMarkerSymbolGetOutlineColorFn;

    public int SvgMarkerSymbolGetOutlineColor(NativeObject target)
    {
        try
        {
            return svgMarkerSymbolGetOutlineColorFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindIntFn svgMarkerSymbolSetOutlineColorFn;

    public void SvgMarkerSymbolSetOutlineColor(NativeObject target, int value)
    {
        try
        {
            svgMarkerSymbolSetOutlineColorFn(nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadDoubleFn svgMarkerSymbolGetOutlineWidthFn;

    public double SvgMarkerSymbolGetOutlineWidth(NativeObject target)
    {
        try
        {
            return svgMarkerSymbolGetOutlineWidthFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindDoubleFn svgMarkerSymbolSetOutlineWidthFn;

    public void SvgMarkerSymbolSetOutlineWidth(NativeObject target, double value)
    {
        try
        {
            svgMarkerSymbolSetOutlineWidthFn(nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private QueryHandleFn textBackgroundCreateFn;

    public IntPtr TextBackgroundCreate()
    {
        try
        {
            return textBackgroundCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private ReadHandleFn textBackgroundGetMarkerSymbolFn;

    public IntPtr TextBackgroundGetMarkerSymbol(NativeObject target)
    {
        try
        {
            return textBackgroundGetMarkerSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ReadBoolFn textBackgroundGetScaleToFitFn;

    public bool TextBackgroundGetScaleToFit(NativeObject target)
    {
        try
        {
            return textBackgroundGetScaleToFitFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBoolFn textBackgroundSetScaleToFitFn;

    public void TextBackgroundSetScaleToFit(NativeObject target, bool value)
    {
        try
        {
            textBackgroundSetScaleToFitFn(nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindDoubleFn textFillSymbolSetVerticalIntervalFn;

    public void TextFillSymbolSetVerticalInterval(NativeObject target, double value)
    {
        try
        {
            textFillSymbolSetVerticalIntervalFn(nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindTextFn fontDefSetStFn;

    public void FontDefSetSt(NativeObject font, string value)
    {
        try
        {
            // FontDefSetSt passes its string through Marker035.Encode, like the picture expression
            // setter above; the font is the object kept alive.
            fontDefSetStFn(nativeHandle, NativeHandleConverter.ToHandle(font), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(font);
        }
    }

    private ReadDoubleFn fontDefGetCharacterSpacingFn;

    public double FontDefGetCharacterSpacing(NativeObject font)
    {
        try
        {
            // Returns the character spacing of a font definition as a double, straight from the
            // engine.
            return fontDefGetCharacterSpacingFn(nativeHandle, NativeHandleConverter.ToHandle(font));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(font);
        }
    }

    private ReadHandleFn graphicsRendererCreateFn;

    public IntPtr GraphicsRendererCreate(NativeObject target)
    {
        try
        {
            // Uses ReadHandleFn, the shape of the getters, to create a graphics renderer for the
            // given target and return it as a raw handle.
            return graphicsRendererCreateFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindIntFn graphicsRendererRemoveElementFn;

    public void GraphicsRendererRemoveElement(NativeObject target, int value)
    {
        try
        {
            // The int is passed to the engine as-is; it has the same type as the id that
            // MapView_GraphicsRenderer_AddElement passes, and the wrapper does no lookup of its
            // own.
            graphicsRendererRemoveElementFn(nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private ExecuteVoidFn graphicsRendererRemoveAllElementsFn;

    public void GraphicsRendererRemoveAllElements(NativeObject target)
    {
        try
        {
            // ExecuteVoidFn takes only the bridge and target handles, and RemoveAllElements passes
            // nothing else to it.
            graphicsRendererRemoveAllElementsFn(nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
}

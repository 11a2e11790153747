/*
 * Routes managed calls from the display, symbol and geometry code into the native engine through
 * small static classes, each holding a single internal static method. Most of these methods pass
 * their arguments straight to one NativeEngineBridge member, or to one managed member of a
 * display, symbol or geometry type. None of the classes has fields, so every read goes back to the
 * engine or the object, and nothing is cached between calls. Engine accessors take the bridge
 * first, then a NativeObject target for per-object values, then the values themselves; many
 * parameters share a type, so swapped arguments still compile. Only ciw, egl and egn do work of
 * their own: ciw projects an envelope and writes the result back into the same instance, and egl
 * and egn flatten points into x, y pairs and rebuild them.
 */
using System;
using System.Linq;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Display
{
    // DisplayTransformation: the engine entries in NativeEngineBridge.9.cs lines 118-436, from the
    // constructor (dpi, units) to the vertical flip, in the order of the members of the class.
    internal static class fle
    {
        /// <summary>
        /// Takes no target object, only dpi and units, and hands back the IntPtr the bridge
        /// returns; nothing here tests it against IntPtr.Zero, so a caller that needs a live handle
        /// must check it.
        /// </summary>
        internal static IntPtr CreateHandleFromDoubleInt(NativeEngineBridge bridge, double dpi, int units) => bridge.CreateHandleFromDoubleInt(dpi, units);
    }

    internal static class fll
    {
        /// <summary>
        /// x, y and scale are three doubles in a row, so swapping any two still compiles; they
        /// reach the bridge in exactly the order given here, after the target.
        /// </summary>
        internal static void WriteVector3ToObject(NativeEngineBridge bridge, NativeObject target, double x, double y, double scale) => bridge.WriteVector3ToObject(target, x, y, scale);
    }

    internal static class flm
    {
        /// <summary>
        /// The array comes back as the bridge builds it; no length check happens here, so code that
        /// indexes into it trusts the bridge's layout.
        /// </summary>
        internal static double[] ReadDoubleArrayFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadDoubleArrayFromObject(target);
    }

    internal static class flq
    {
        /// <summary>
        /// The bounds go in the order xMin, yMin, xMax, yMax, and nothing here sorts them, so an
        /// inverted box such as xMin 10 with xMax 2 reaches the engine unchanged.
        /// </summary>
        internal static void WriteVector4ToObject(NativeEngineBridge bridge, NativeObject target, double xMin, double yMin, double xMax, double yMax) => bridge.WriteVector4ToObject(target, xMin, yMin, xMax, yMax);
    }

    internal static class flr
    {
        /// <summary>
        /// Returns the bridge's array without checking its length; a caller reading four entries
        /// from it relies on the bridge to supply them.
        /// </summary>
        internal static double[] ReadDoubleArray4FromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadDoubleArray4FromObject(target);
    }

    internal static class flu
    {
        /// <summary>
        /// Same xMin, yMin, xMax, yMax order as flq but with int values, so a caller holding
        /// fractional device coordinates must round or truncate them before this call.
        /// </summary>
        internal static void WriteIntVector4ToObject(NativeEngineBridge bridge, NativeObject target, int xMin, int yMin, int xMax, int yMax) => bridge.WriteIntVector4ToObject(target, xMin, yMin, xMax, yMax);
    }

    internal static class fls
    {
        /// <summary>
        /// The int[] it returns has the parameter type flt.FromArray takes, so a rectangle read
        /// here can be turned into a Drawing.Rect there without conversion.
        /// </summary>
        internal static int[] ReadIntArrayFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadIntArrayFromObject(target);
    }

    internal static class fly
    {
        /// <summary>
        /// The double is written as given; no range or NaN check is made here.
        /// </summary>
        internal static void WriteScalarToObject(NativeEngineBridge bridge, NativeObject target, double value) => bridge.WriteScalarToObject(target, value);
    }

    internal static class flx
    {
        /// <summary>
        /// Read afresh from the engine on every call, so two reads can differ if the target was
        /// changed in between.
        /// </summary>
        internal static double ReadScalarFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadScalarFromObject(target);
    }

    internal static class flz
    {
        /// <summary>
        /// The bool is returned as the bridge gives it; no default is substituted here.
        /// </summary>
        internal static bool ReadFlagFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadFlagFromObject(target);
    }

    internal static class fma
    {
        internal static double ReadMeasureFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadMeasureFromObject(target);
    }

    internal static class fmc
    {
        internal static double ReadLengthFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadLengthFromObject(target);
    }

    internal static class fmd
    {
        /// <summary>
        /// Angle reads and writes use separate bridge entries; neither wrapper converts units or
        /// wraps values, so 370 written through fme arrives as 370.
        /// </summary>
        internal static double ReadAngleFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadAngleFromObject(target);
    }

    internal static class fme
    {
        internal static void WriteAngleToObject(NativeEngineBridge bridge, NativeObject target, double value) => bridge.WriteAngleToObject(target, value);
    }

    internal static class flv
    {
        /// <summary>
        /// The pointer is returned raw; this wrapper takes no ownership of it, and wrapping,
        /// testing for IntPtr.Zero or releasing it is left to the caller.
        /// </summary>
        internal static IntPtr ReadPointerFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadPointerFromObject(target);
    }

    internal static class fmf
    {
        /// <summary>
        /// points takes a flat x, y array in the layout egl builds, and egn turns a result of that
        /// layout back into Point values; an odd-length result would lose its last entry in egn.
        /// </summary>
        internal static double[] TransformArrayOnObject(NativeEngineBridge bridge, NativeObject target, double[] points) => bridge.TransformArrayOnObject(target, points);
    }

    internal static class fmi
    {
        /// <summary>
        /// Same flat-array shape as fmf, through a different bridge entry; the two cannot be
        /// swapped just because their signatures match.
        /// </summary>
        internal static double[] ApplyMatrixToObject(NativeEngineBridge bridge, NativeObject target, double[] points) => bridge.ApplyMatrixToObject(target, points);
    }

    internal static class fmg
    {
        /// <summary>
        /// The four doubles follow the target in xMin, yMin, xMax, yMax order; since all four are
        /// doubles, a transposed call compiles, so the argument order here is the only guard.
        /// </summary>
        internal static double[] ReadRectFromObject(NativeEngineBridge bridge, NativeObject target, double xMin, double yMin, double xMax, double yMax) => bridge.ReadRectFromObject(target, xMin, yMin, xMax, yMax);
    }

    internal static class fmj
    {
        /// <summary>
        /// Shares fmg's signature exactly, so which of the two a caller uses is decided by the name
        /// alone, not by the compiler.
        /// </summary>
        internal static double[] ReadBoundsFromObject(NativeEngineBridge bridge, NativeObject target, double xMin, double yMin, double xMax, double yMax) => bridge.ReadBoundsFromObject(target, xMin, yMin, xMax, yMax);
    }

    internal static class fmh
    {
        /// <summary>
        /// One distance in, one double out; distance is passed unchecked, so zero or negative
        /// values reach the bridge.
        /// </summary>
        internal static double ReadRatioFromObject(NativeEngineBridge bridge, NativeObject target, double distance) => bridge.ReadRatioFromObject(target, distance);
    }

    internal static class fmk
    {
        /// <summary>
        /// Same shape as fmh, with a different bridge entry; a caller choosing between them has
        /// only the name to go on.
        /// </summary>
        internal static double ReadOffsetFromObject(NativeEngineBridge bridge, NativeObject target, double distance) => bridge.ReadOffsetFromObject(target, distance);
    }

    internal static class flj
    {
        /// <summary>
        /// Both the target and a second handle go in; the IntPtr that comes back is neither owned
        /// nor released here.
        /// </summary>
        internal static IntPtr ReadHandleWithKey(NativeEngineBridge bridge, NativeObject target, IntPtr handle) => bridge.ReadHandleWithKey(target, handle);
    }

    internal static class flk
    {
        /// <summary>
        /// Both parameters are IntPtr, so passing registration where handle belongs compiles; no
        /// target object is involved.
        /// </summary>
        internal static void SetPairOfHandles(NativeEngineBridge bridge, IntPtr handle, IntPtr registration) => bridge.SetPairOfHandles(handle, registration);
    }

    internal static class fml
    {
        /// <summary>
        /// Paired with fmm for the same flag; this reader takes no default and returns what the
        /// bridge reports.
        /// </summary>
        internal static bool ReadEnabledFromObject(NativeEngineBridge bridge, NativeObject target) => bridge.ReadEnabledFromObject(target);
    }

    internal static class fmm
    {
        /// <summary>
        /// Writes the flag with no check against the current value, so writing the same value twice
        /// makes two bridge calls.
        /// </summary>
        internal static void WriteEnabledToObject(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.WriteEnabledToObject(target, value);
    }

    // Resolution is the engine-wide DPI that DisplayProperties.Dpi reads and writes.
    internal static class fla
    {
        /// <summary>
        /// Takes only the bridge, so the value read does not depend on any display object or
        /// transformation.
        /// </summary>
        internal static double GetGlobalValue(NativeEngineBridge bridge) => bridge.GetGlobalValue();
    }

    internal static class flb
    {
        /// <summary>
        /// The value goes to the engine without validation here, so zero or negative resolutions
        /// are passed through as given.
        /// </summary>
        internal static void SetGlobalValue(NativeEngineBridge bridge, double value) => bridge.SetGlobalValue(value);
    }

    // The managed members of DisplayTransformation and its neighbours under the names the class calls them by.

    internal static class fli
    {
        /// <summary>
        /// Hands the Envelope instance itself to SetVisibleExtent; if it must be in the
        /// transformation's reference first, ciw can project it in place before this call.
        /// </summary>
        internal static void SetVisibleExtent(DisplayTransformation transformation, Envelope extent) => transformation.SetVisibleExtent(extent);
    }

    internal static class flo
    {
        /// <summary>
        /// Position and scale reach SetPosition in one call rather than through two separate
        /// setters.
        /// </summary>
        internal static void SetPosition(DisplayTransformation transformation, Point position, double scale) => transformation.SetPosition(position, scale);
    }

    internal static class flt
    {
        /// <summary>
        /// A static factory on Drawing.Rect; the int array is passed over without a length check.
        /// </summary>
        internal static Drawing.Rect FromArray(int[] rect) => Drawing.Rect.FromArray(rect);
    }

    internal static class fmn
    {
        /// <summary>
        /// Invoking a null delegate throws NullReferenceException, so callers must check for
        /// subscribers before using this or any of the four Invoke helpers after it; the sender is
        /// the only argument passed.
        /// </summary>
        internal static void Invoke(DisplayTransformation.OnDeviceFrameChangedHandler handler, DisplayTransformation sender) => handler(sender);
    }

    internal static class fmo
    {
        /// <summary>
        /// Same pattern as fmn for the resolution handler type: one call, sender only, no null
        /// check.
        /// </summary>
        internal static void Invoke(DisplayTransformation.OnResolutionChangedHandler handler, DisplayTransformation sender) => handler(sender);
    }

    internal static class fmp
    {
        internal static void Invoke(DisplayTransformation.OnRotationChangedHandler handler, DisplayTransformation sender) => handler(sender);
    }

    internal static class fmq
    {
        internal static void Invoke(DisplayTransformation.OnUnitsChangedHandler handler, DisplayTransformation sender) => handler(sender);
    }

    internal static class fmr
    {
        /// <summary>
        /// The visible-bounds handler gets only the sender; the new bounds must be read back from
        /// it.
        /// </summary>
        internal static void Invoke(DisplayTransformation.OnVisibleBoundsChangedHandler handler, DisplayTransformation sender) => handler(sender);
    }

    /// <summary>
    /// Brings the envelope into the spatial reference in place, as the callers go on using it.
    /// </summary>
    internal static class ciw
    {
        /// <summary>
        /// Project returns a separate envelope, and the five assignments copy it back so every
        /// holder of this reference sees the projected box; if Project throws, no field has been
        /// written yet and the envelope keeps its old values.
        /// </summary>
        internal static void ProjectInPlace(Envelope envelope, SpatialReference spref, SpatialReferenceContext context)
        {
            Envelope projected = envelope.Project(spref, context);
            envelope.XMin = projected.XMin;
            envelope.YMin = projected.YMin;
            envelope.XMax = projected.XMax;
            envelope.YMax = projected.YMax;
            // The reference is assigned after all four coordinates, so the box only carries the
            // new reference once every coordinate holds a projected value.
            envelope.SpatialReference = projected.SpatialReference;
        }
    }

    /// <summary>
    /// Points cross to the engine as one flat array x0, y0, x1, y1, ...
    /// </summary>
    internal static class egl
    {
        /// <summary>
        /// Example: points (1, 2) and (3, 4) become [1, 2, 3, 4]. An empty array gives an empty
        /// result, and a null array makes SelectMany throw ArgumentNullException.
        /// </summary>
        internal static double[] ToArray(Point[] points) => points.SelectMany(p => new[] { p.X, p.Y }).ToArray();
    }

    internal static class egn
    {
        /// <summary>
        /// Pairs entries 2i and 2i+1. For [1, 2, 3, 4, 5], the length 5 divided by 2 is 2 under
        /// integer division, so the result is (1, 2), (3, 4) and the trailing 5 is dropped. An
        /// empty array yields no points, and a null array throws NullReferenceException when its
        /// Length is read.
        /// </summary>
        internal static Point[] ToArray(double[] coordinates) => Enumerable.Range(0, coordinates.Length / 2).Select(i => new Point(coordinates[2 * i], coordinates[2 * i + 1])).ToArray();
    }

    // FillSymbol: the engine entries in NativeEngineBridge.8.cs lines 174-205, the run of wrappers whose shapes follow the members there in order.
    internal static class fms
    {
        /// <summary>
        /// The count comes back as an int straight from the engine; callers that loop over it trust
        /// the engine for its range.
        /// </summary>
        internal static int GetObjectCount(NativeEngineBridge bridge, NativeObject target) => bridge.GetObjectCount(target);
    }

    internal static class fmt
    {
        /// <summary>
        /// No lower bound is checked here, so a negative count reaches the engine as given.
        /// </summary>
        internal static void SetObjectCount(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetObjectCount(target, value);
    }

    internal static class fmu
    {
        /// <summary>
        /// The handle is returned raw, with no wrapping or ownership taken here.
        /// </summary>
        internal static IntPtr GetObjectHandle(NativeEngineBridge bridge, NativeObject target) => bridge.GetObjectHandle(target);
    }

    internal static class fmv
    {
        /// <summary>
        /// The outline goes in as a NativeObject; FillOutlineGetter and FillOutlineSetter below
        /// reach OutlineSymbol on the managed FillSymbol instead of this entry.
        /// </summary>
        internal static void FillSymbolSetOutlineSymbol(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.FillSymbolSetOutlineSymbol(target, symbol);
    }

    // HashLineSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 766-866, the run of wrappers whose shapes follow the members there in order.
    internal static class fmw
    {
        /// <summary>
        /// No arguments at all; the returned IntPtr is not stored here, so the caller is the only
        /// holder of it.
        /// </summary>
        internal static IntPtr GetIntPtrNoArg8(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg8();
    }

    internal static class fmx
    {
        /// <summary>
        /// Returns a raw IntPtr read from the target; wrapping it in a managed object is left to
        /// the caller.
        /// </summary>
        internal static IntPtr GetIntPtrValue7(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtrValue7(target);
    }

    internal static class fmz
    {
        /// <summary>
        /// In this run the getter and setter suffixes differ (GetDoubleValue8 beside
        /// SetDoubleValue7), so a getter cannot be paired with its setter by number.
        /// </summary>
        internal static double GetDoubleValue8(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue8(target);
    }

    internal static class fna
    {
        /// <summary>
        /// Writes the double unchecked; its matching reader is fmz, one suffix higher.
        /// </summary>
        internal static void SetDoubleValue7(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue7(target, value);
    }

    internal static class fnb
    {
        internal static double GetDoubleValue9(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue9(target);
    }

    internal static class fnc
    {
        internal static void SetDoubleValue8(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue8(target, value);
    }

    internal static class fnd
    {
        /// <summary>
        /// An int read with no enum conversion here; callers see the raw value.
        /// </summary>
        internal static int GetIntValue8(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue8(target);
    }

    internal static class fne
    {
        /// <summary>
        /// Any int, including values outside what the engine expects, is passed through unchanged.
        /// </summary>
        internal static void SetIntValue7(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue7(target, value);
    }

    internal static class fnh
    {
        internal static double GetDoubleValue10(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue10(target);
    }

    internal static class fni
    {
        internal static void SetDoubleValue9(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue9(target, value);
    }

    // LineDecoration: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 1279-1369, the run of wrappers whose shapes follow the members there in order.
    internal static class fnj
    {
        /// <summary>
        /// index goes to the engine unchecked, so a negative or out-of-range index is not stopped
        /// here.
        /// </summary>
        internal static double[] GetDoubleArrayAt1(NativeEngineBridge bridge, NativeObject target, int index) => bridge.GetDoubleArrayAt1(target, index);
    }

    internal static class fnk
    {
        /// <summary>
        /// This wrapper makes no copy of values; the array the caller passes is the one handed to
        /// the bridge.
        /// </summary>
        internal static void SetDoubleArrayAt1(NativeEngineBridge bridge, NativeObject target, int index, double[] values) => bridge.SetDoubleArrayAt1(target, index, values);
    }

    internal static class fnl
    {
        /// <summary>
        /// A bool at an index: like fnj, the index is not range-checked before the call.
        /// </summary>
        internal static bool GetBoolAt1(NativeEngineBridge bridge, NativeObject target, int index) => bridge.GetBoolAt1(target, index);
    }

    internal static class fnm
    {
        internal static void SetBoolAt1(NativeEngineBridge bridge, NativeObject target, int index, bool value) => bridge.SetBoolAt1(target, index, value);
    }

    internal static class fnn
    {
        /// <summary>
        /// Same signature as fnl with a different bridge entry, so only the name tells the two
        /// index-based flags apart.
        /// </summary>
        internal static bool GetBoolAt2(NativeEngineBridge bridge, NativeObject target, int index) => bridge.GetBoolAt2(target, index);
    }

    internal static class fno
    {
        internal static void SetBoolAt2(NativeEngineBridge bridge, NativeObject target, int index, bool value) => bridge.SetBoolAt2(target, index, value);
    }

    internal static class fnp
    {
        /// <summary>
        /// GetBoolValue5 pairs with SetBoolValue6 in fnq; the differing suffixes are not a mismatch
        /// of shape.
        /// </summary>
        internal static bool GetBoolValue5(NativeEngineBridge bridge, NativeObject target) => bridge.GetBoolValue5(target);
    }

    internal static class fnq
    {
        internal static void SetBoolValue6(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetBoolValue6(target, value);
    }

    // LineFillSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 1159-1259, the run of wrappers whose shapes follow the members there in order.
    internal static class LineFillSymbolCreate
    {
        /// <summary>
        /// No arguments; the raw IntPtr result is left for the caller to wrap.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg13();
    }

    internal static class LineFillSymbolGetLineSymbol
    {
        /// <summary>
        /// Reads the line symbol as a raw IntPtr, while LineFillSymbolSetLineSymbol further down
        /// writes it from a NativeObject, so a read value needs wrapping before it can be written
        /// back.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtrValue12(target);
    }

    internal static class LineFillSymbolGetAngle
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue13(target);
    }

    internal static class LineFillSymbolSetAngle
    {
        /// <summary>
        /// The angle goes through without normalisation, so negative or over-360 values are not
        /// adjusted here.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue12(target, value);
    }

    internal static class LineFillSymbolGetOffset
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue14(target);
    }

    internal static class LineFillSymbolSetOffset
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue13(target, value);
    }

    internal static class LineFillSymbolGetSeparation
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue15(target);
    }

    internal static class LineFillSymbolSetSeparation
    {
        /// <summary>
        /// Separation is written as given; zero or negative values are not rejected by this
        /// wrapper.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue14(target, value);
    }

    // LineSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 1397-1476, the run of wrappers whose shapes follow the members there in order.
    internal static class LineSymbolGetColor
    {
        /// <summary>
        /// Returns color as a plain int; LineColorGetter further down returns Drawing.Color from
        /// the managed LineSymbol, and no conversion between the two happens in this file.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue15(target);
    }

    internal static class LineSymbolSetColor
    {
        /// <summary>
        /// Takes the color as an int, so a Drawing.Color must be turned into an int before this
        /// call.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue13(target, value);
    }

    internal static class LineSymbolGetWidth
    {
        /// <summary>
        /// Here the getter and setter share the suffix 16, unlike the HashLineSymbol run.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue16(target);
    }

    internal static class LineSymbolSetWidth
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue16(target, value);
    }

    internal static class LineSymbolGetDecoration
    {
        /// <summary>
        /// The decoration comes back as a raw IntPtr; LineDecorationFactory turns such a handle
        /// into a LineDecoration.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtrValue13(target);
    }

    internal static class LineSymbolGetMinPixelWidth
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue17(target);
    }

    internal static class LineSymbolSetMinPixelWidth
    {
        /// <summary>
        /// The minimum pixel width is written unchecked, alongside the plain width set through
        /// LineSymbolSetWidth.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue17(target, value);
    }

    // LineSymbolEx: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 370-406, the run of wrappers whose shapes follow the members there in order.
    internal static class LineSymbolExGetCapType
    {
        /// <summary>
        /// Cap type is a raw int with no enum mapping here; any int round-trips through these
        /// wrappers as is.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue2(target);
    }

    internal static class LineSymbolExSetCapType
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue2(target, value);
    }

    internal static class LineSymbolExGetJoinType
    {
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue3(target);
    }

    internal static class LineSymbolExSetJoinType
    {
        /// <summary>
        /// Join type is written as a plain int, with no check against a known set of values.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue3(target, value);
    }

    // MarkerLineSymbol: the engine entries in NativeEngineBridge.9.cs lines 7-104, the run of wrappers whose shapes follow the members there in order.
    internal static class MarkerLineSymbolCreate
    {
        /// <summary>
        /// No target; the result is a raw handle for the caller to wrap.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg1();  // no run of wrappers fits; GetIntPtrNoArg1 is a free wrapper of this shape
    }

    internal static class MarkerLineSymbolGetMarkerSymbol
    {
        /// <summary>
        /// Returns the marker symbol as an IntPtr, while MarkerLineSymbolSetMarkerSymbol further
        /// down writes it from a NativeObject.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.ReadHandleFromObject(target);
    }

    internal static class MarkerLineSymbolGetBeginOffset
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.ReadDoubleFromObject(target);
    }

    internal static class MarkerLineSymbolSetBeginOffset
    {
        /// <summary>
        /// The begin offset is written unchecked; the read back goes through
        /// MarkerLineSymbolGetBeginOffset.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.WriteDoubleToObject(target, value);
    }

    internal static class MarkerLineSymbolGetRotateMarker
    {
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.ReadBoolFromObject(target);
    }

    internal static class MarkerLineSymbolSetRotateMarker
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.WriteBoolToObject(target, value);
    }

    internal static class MarkerLineSymbolGetBehavior
    {
        /// <summary>
        /// Behavior is a plain int, passed in both directions without an enum conversion.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.ReadIntFromObject(target);
    }

    internal static class MarkerLineSymbolSetBehavior
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.WriteIntToObject(target, value);
    }

    internal static class MarkerLineSymbolGetMaxSize
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue7(target);  // no run of wrappers fits; GetDoubleValue7 is a free wrapper of this shape
    }

    internal static class MarkerLineSymbolSetMaxSize
    {
        /// <summary>
        /// The maximum size goes through SetDouble3 and is read through GetDoubleValue7, so reader
        /// and writer have unrelated names.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDouble3(target, value);  // no run of wrappers fits; SetDouble3 is a free wrapper of this shape
    }

    // MarkerSymbol: the engine entries in NativeEngineBridge.cs lines 1195-1488; NativeEngineBridge.ValueAccessors.cs lines 11-36, the run of wrappers whose shapes follow the members there in order.
    internal static class MarkerSymbolGetAngle
    {
        /// <summary>
        /// The angle is read through GetStep; callers see exactly what that entry returns, since no
        /// unit conversion is applied here.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetStep(target);
    }

    internal static class MarkerSymbolSetAngle
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetStep(target, value);
    }

    internal static class MarkerSymbolGetColor
    {
        /// <summary>
        /// The color comes back as a plain int; its setter is MarkerSymbolSetColor further down,
        /// out of order with the other pairs.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetRevision(target);
    }

    internal static class MarkerSymbolGetSize
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetLimit(target);
    }

    internal static class MarkerSymbolSetSize
    {
        /// <summary>
        /// The size is written without any range check.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetLimit(target, value);
    }

    internal static class MarkerSymbolGetXOffset
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetRatio(target);
    }

    internal static class MarkerSymbolSetXOffset
    {
        /// <summary>
        /// The X offset has a separate entry from the Y offset; both are doubles, so mixing the two
        /// up compiles.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetRatio(target, value);
    }

    internal static class MarkerSymbolGetYOffset
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetGain(target);
    }

    internal static class MarkerSymbolSetYOffset
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetGain(target, value);
    }

    internal static class MarkerSymbolGetIgnoreRotation
    {
        /// <summary>
        /// The ignore-rotation flag is read through IsActive, and SetActive writes it.
        /// </summary>
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.IsActive(target);
    }

    internal static class MarkerSymbolSetIgnoreRotation
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetActive(target, value);
    }

    internal static class MarkerSymbolGetWidth
    {
        /// <summary>
        /// Width and height are separate entries, and only the width is set here; height comes
        /// through MarkerSymbolSetHeight.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetVolume(target);
    }

    internal static class MarkerSymbolSetWidth
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetVolume(target, value);
    }

    internal static class MarkerSymbolSetColor
    {
        /// <summary>
        /// Takes an int like MarkerSymbolGetColor returns, so values round-trip without conversion.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetRevision(target, value);  // the setter beside GetRevision
    }

    internal static class MarkerSymbolGetHeight
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue1(target);
    }

    internal static class MarkerSymbolSetHeight
    {
        /// <summary>
        /// Height is written alone; setting width and height means two calls.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue1(target, value);
    }

    // MultiLayerSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 734-754, the run of wrappers whose shapes follow the members there in order.
    internal static class MultiLayerSymbolCreate
    {
        /// <summary>
        /// No arguments; the returned handle is not retained here.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg7();
    }

    internal static class MultiLayerSymbolGetLayerCount
    {
        /// <summary>
        /// The layer count is read fresh each call, so it reflects layers added through
        /// MultiLayerSymbolAddLayer since the last read.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue7(target);
    }

    internal static class MultiLayerSymbolGetLayer
    {
        /// <summary>
        /// The index is not checked against MultiLayerSymbolGetLayerCount here, so values below
        /// zero or at the count reach the engine as given.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target, int index) => bridge.GetIntPtrAt1(target, index);
    }

    // PictureFillSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 478-694, the run of wrappers whose shapes follow the members there in order.
    internal static class PictureFillSymbolCreate
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg6();
    }

    internal static class PictureFillSymbolGetBitmap
    {
        /// <summary>
        /// Returns the bitmap as a raw IntPtr, while PictureFillSymbolSetBitmap further down takes
        /// a NativeObject.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtrValue5(target);
    }

    internal static class PictureFillSymbolGetAlpha
    {
        /// <summary>
        /// Returns alpha as an int, while the setter takes a byte, so writing back a value read
        /// here needs an explicit cast, and values outside 0 to 255 do not fit.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue6(target);
    }

    internal static class PictureFillSymbolSetAlpha
    {
        /// <summary>
        /// Takes a byte, so callers cannot pass alpha above 255 or below 0 without an explicit
        /// narrowing cast.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, byte value) => bridge.SetIntValue6(target, value);
    }

    internal static class PictureFillSymbolGetAngle
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue4(target);
    }

    internal static class PictureFillSymbolSetAngle
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue4(target, value);
    }

    internal static class PictureFillSymbolGetHorizontalInterval
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue5(target);
    }

    internal static class PictureFillSymbolSetHorizontalInterval
    {
        /// <summary>
        /// The horizontal interval is written unchecked; the vertical one has its own pair of
        /// wrappers.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue5(target, value);
    }

    internal static class PictureFillSymbolGetVerticalInterval
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue6(target);
    }

    internal static class PictureFillSymbolSetVerticalInterval
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue6(target, value);
    }

    // PictureLineSymbol: the engine entries in NativeEngineBridge.3.cs lines 762-771, the run of wrappers whose shapes follow the members there in order.
    internal static class PictureLineSymbolCreate
    {
        /// <summary>
        /// No arguments; the handle returned is handed to the caller as is.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetDefaultViewHandle();
    }

    internal static class PictureLineSymbolGetBitmap
    {
        /// <summary>
        /// Reads the bitmap as an IntPtr; PictureLineSymbolSetBitmap writes it from a NativeObject.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetOwnerHandle(target);
    }

    internal static class PictureLineSymbolSetBitmap
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject bitmap) => bridge.PictureLineSymbolSetBitmap(target, bitmap);
    }

    // PictureMarkerSymbol: the engine entries in NativeEngineBridge.3.cs lines 439-458, the run of wrappers whose shapes follow the members there in order.
    internal static class PictureMarkerSymbolCreate
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetViewHandle();
    }

    internal static class PictureMarkerSymbolGetBitmap
    {
        /// <summary>
        /// Returns a raw handle; wrapping it is the caller's job.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetPageHandle(target);
    }

    internal static class PictureMarkerSymbolSetBitmap
    {
        /// <summary>
        /// The bitmap goes in as a NativeObject, the type the other bitmap setters in this file
        /// also take.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject value) => bridge.SetPageLink(target, value);
    }

    // PieChartSymbol: the engine entries in NativeEngineBridge.2.cs lines 64-116, the run of wrappers whose shapes follow the members there in order.
    internal static class PieChartSymbolCreate
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtr();
    }

    internal static class PieChartSymbolGetIsClockwise
    {
        /// <summary>
        /// The direction flag is returned raw; no default applies here.
        /// </summary>
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetBool(target);
    }

    internal static class PieChartSymbolSetIsClockwise
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetBool(target, value);
    }

    internal static class PieChartSymbolGetTilt
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDouble4(target);
    }

    internal static class PieChartSymbolSetTilt
    {
        /// <summary>
        /// Tilt is a double written without range checks.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDouble4(target, value);
    }

    internal static class PieChartSymbolGetStartAngle
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDouble5(target);
    }

    internal static class PieChartSymbolSetStartAngle
    {
        /// <summary>
        /// The start angle is passed without normalisation.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDouble5(target, value);
    }

    // SimpleFillSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 910-950, the run of wrappers whose shapes follow the members there in order.
    internal static class SimpleFillSymbolCreate
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg11();
    }

    internal static class SimpleFillSymbolGetStyle
    {
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue9(target);
    }

    internal static class SimpleFillSymbolSetStyle
    {
        /// <summary>
        /// Style is a plain int, with no check that it names a defined style.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue8(target, value);
    }

    internal static class SimpleFillSymbolGetBackgroundColor
    {
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue10(target);
    }

    internal static class SimpleFillSymbolSetBackgroundColor
    {
        /// <summary>
        /// The background color crosses as an int, like the other color entries in this file.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue9(target, value);
    }

    // SimpleLineSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 962-978, the run of wrappers whose shapes follow the members there in order.
    internal static class SimpleLineSymbolCreate
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg12();
    }

    internal static class SimpleLineSymbolGetStyle
    {
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntValue11(target);
    }

    internal static class SimpleLineSymbolSetStyle
    {
        /// <summary>
        /// The line style int is passed through with no mapping to a managed enum here.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue10(target, value);
    }

    // SimpleMarkerSymbol: the engine entries in NativeEngineBridge.5.cs lines 665-688 (250-279 of NativeEngineBridge.3.cs open the HeatmapRenderer run), the run of wrappers whose shapes follow the members there in order.
    internal static class SimpleMarkerSymbolCreate
    {
        /// <summary>
        /// No arguments; the created handle is returned directly.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.CreateRootHandle();
    }

    internal static class SimpleMarkerSymbolGetStyle
    {
        /// <summary>
        /// The style is read through GetDepth2 and written through SetDepth, so reader and writer
        /// have unrelated names.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDepth2(target);
    }

    internal static class SimpleMarkerSymbolSetStyle
    {
        /// <summary>
        /// SetDepth is also called by TextSymbolSetSize with a double; here value is an int, so the
        /// static type of the argument decides which SetDepth binding the compiler picks, and
        /// changing it can change the bridge entry that runs.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetDepth(target, value);
    }

    internal static class SimpleMarkerSymbolGetFillSymbol
    {
        /// <summary>
        /// The fill symbol comes back as an IntPtr; MarkerFillSymbolGetter gives the managed Symbol
        /// from a SimpleMarkerSymbol instead.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetRefHandle(target);
    }

    // StackedChartSymbol: the engine entries in NativeEngineBridge.2.cs lines 688-712, the run of wrappers whose shapes follow the members there in order.
    internal static class StackedChartSymbolCreate
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.StackedChartSymbolCreate();  // no run of wrappers fits; its own entry (NativeEngineBridge.Display.cs)
    }

    internal static class StackedChartSymbolGetIsVertical
    {
        /// <summary>
        /// The orientation flag is read fresh on each call.
        /// </summary>
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetBool6(target);
    }

    internal static class StackedChartSymbolSetIsVertical
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetBool6(target, value);
    }

    internal static class StackedChartSymbolGetWidth
    {
        /// <summary>
        /// The getter suffix 11 and setter suffix 9 differ, so the pair cannot be told from the
        /// numbers.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDouble11(target);
    }

    internal static class StackedChartSymbolSetWidth
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDouble9(target, value);
    }

    // Symbol: the engine entries in NativeEngineBridge.4.cs lines 3-199; NativeEngineBridge.3.cs line 1328, the run of wrappers whose shapes follow the members there in order.
    internal static class SymbolGetScaleDependent
    {
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetBool4(target);
    }

    internal static class SymbolSetScaleDependent
    {
        /// <summary>
        /// The flag is written unchecked; SymbolGetScaleDependent reads it back.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetBool4(target, value);
    }

    internal static class SymbolGetIgnoreSizeFactor
    {
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetBool22(target);
    }

    internal static class SymbolSetIgnoreSizeFactor
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetBool22(target, value);
    }

    internal static class SymbolGetThumbnail
    {
        /// <summary>
        /// Four ints follow the target in the order given; all share a type, so a transposed call
        /// compiles.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target, int first, int second, int third, int fourth) => bridge.GetIntPtrWithFourInts(target, first, second, third, fourth);
    }

    internal static class SymbolGetName
    {
        internal static string Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetString(target);
    }

    internal static class SymbolSetName
    {
        /// <summary>
        /// The string is passed through as is; this wrapper does not trim or check it for null.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, string value) => bridge.SetString9(target, value);
    }

    internal static class SymbolGetOpacity
    {
        /// <summary>
        /// Opacity is a float rather than a double, so a double value needs an explicit cast before
        /// SymbolSetOpacity.
        /// </summary>
        internal static float Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetFloat2(target);
    }

    internal static class SymbolSetOpacity
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, float value) => bridge.SetFloat2(target, value);
    }

    internal static class SymbolGetScaling
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDouble6(target);
    }

    internal static class SymbolSetScaling
    {
        /// <summary>
        /// The getter uses GetDouble6 and the setter SetDouble11; the pair is fixed by position,
        /// not suffix.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDouble11(target, value);
    }

    internal static class SymbolGetScaleDependentBehavior
    {
        /// <summary>
        /// The behavior comes back as a plain int with no enum mapping.
        /// </summary>
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetInt(target);
    }

    internal static class SymbolSaveWithTypeInfo
    {
        /// <summary>
        /// Takes two raw IntPtrs rather than objects, so swapping symbol and stream compiles;
        /// SymbolTypeInfoSaver further down is the managed path taking a Symbol and a Stream.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, IntPtr symbol, IntPtr stream) => bridge.SetRange(symbol, stream);  // the static entry after the display globals in NativeEngineBridge.3.cs
    }

    internal static class SymbolSetScaleDependentBehavior
    {
        /// <summary>
        /// Any int is written without validation here.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetInt6(target, value);
    }

    // TextBackground: its own entries (NativeEngineBridge.Display.cs); lines 440-456 of NativeEngineBridge.2.cs close the Map run.
    internal static class TextBackgroundCreate
    {
        /// <summary>
        /// No arguments; the returned handle can be wrapped through Marker008.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.TextBackgroundCreate();  // GetIntPtrNoArg4 creates the CentroidFillSymbol; its own entry (NativeEngineBridge.Display.cs)
    }

    internal static class TextBackgroundGetScaleToFit
    {
        /// <summary>
        /// The scale-to-fit flag is read per call, with no caching.
        /// </summary>
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.TextBackgroundGetScaleToFit(target);
    }

    internal static class TextBackgroundSetScaleToFit
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.TextBackgroundSetScaleToFit(target, value);
    }

    internal static class TextBackgroundGetMarkerSymbol
    {
        /// <summary>
        /// Returns the marker symbol as an IntPtr, while TextBackgroundSetMarkerSymbol writes it
        /// from a NativeObject.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.TextBackgroundGetMarkerSymbol(target);
    }

    internal static class TextBackgroundSetMarkerSymbol
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.TextBackgroundSetMarkerSymbol(target, symbol);
    }

    // TextFillSymbol: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 346-430, the run of wrappers whose shapes follow the members there in order.
    internal static class TextFillSymbolCreate
    {
        /// <summary>
        /// No arguments; the result is a raw IntPtr for the caller.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg5();  // no run of wrappers fits; GetIntPtrNoArg1 is the free wrapper of this shape
    }

    internal static class TextFillSymbolGetTextSymbol
    {
        /// <summary>
        /// Reads the text symbol as an IntPtr; TextFillSymbolSetTextSymbol writes it from a
        /// NativeObject.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtr19(target);  // no run of wrappers fits; GetIntPtr19 is a free wrapper of this shape
    }

    internal static class TextFillSymbolSetTextSymbol
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.TextFillSymbolSetTextSymbol(target, symbol);
    }

    internal static class TextFillSymbolGetText
    {
        /// <summary>
        /// The string comes back as the bridge gives it; nothing here replaces a null.
        /// </summary>
        internal static string Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetStringValue2(target);
    }

    internal static class TextFillSymbolSetText
    {
        /// <summary>
        /// The text is passed unchanged, with no length or null check here.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, string value) => bridge.SetStringValue2(target, value);
    }

    internal static class TextFillSymbolGetHorizontalInterval
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDoubleValue3(target);
    }

    internal static class TextFillSymbolSetHorizontalInterval
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDoubleValue3(target, value);
    }

    internal static class TextFillSymbolGetVerticalInterval
    {
        /// <summary>
        /// The vertical interval is read through GetDouble3 but written through its own entry, so
        /// these two sit in different runs.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDouble3(target);  // no run of wrappers fits; GetDouble3 is a free wrapper of this shape
    }

    internal static class TextFillSymbolSetVerticalInterval
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.TextFillSymbolSetVerticalInterval(target, value);  // no run of wrappers fits; its own entry (NativeEngineBridge.Display.cs)
    }

    // TextSymbol: the engine entries in NativeEngineBridge.cs lines 810-1089; NativeEngineBridge.5.cs line 680; NativeEngineBridge.11.cs line 662, the run of wrappers whose shapes follow the members there in order.
    internal static class TextSymbolCreate
    {
        /// <summary>
        /// No arguments; the raw handle is returned to the caller.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg2();  // no run of wrappers fits; GetIntPtrNoArg2 is the free wrapper of this shape
    }

    internal static class Marker011
    {
        /// <summary>
        /// Writes a string through SetTag; Marker010 reads it back through GetTag.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, string value) => bridge.SetTag(target, value);
    }

    internal static class TextSymbolGetFontDef
    {
        /// <summary>
        /// The font definition comes back as an IntPtr, while TextSymbolSetFontDef takes a
        /// NativeObject.
        /// </summary>
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetTexture(target);
    }

    internal static class TextSymbolGetSize
    {
        /// <summary>
        /// The size is a double read through GetDepth; SimpleMarkerSymbolGetStyle reads through
        /// GetDepth2, a different entry.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetDepth(target);
    }

    internal static class TextSymbolSetSize
    {
        /// <summary>
        /// value is a double here, so the compiler binds SetDepth for a double argument;
        /// SimpleMarkerSymbolSetStyle passes an int to the same name.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetDepth(target, value);
    }

    internal static class Marker001
    {
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetAlpha(target);
    }

    internal static class Marker002
    {
        /// <summary>
        /// The double passes through with no clamping to any range.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double value) => bridge.SetAlpha(target, value);
    }

    internal static class Marker003
    {
        internal static int Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetLayer(target);
    }

    internal static class Marker004
    {
        /// <summary>
        /// The int is written unchecked; Marker003 reads it back.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetLayer(target, value);
    }

    internal static class Marker005
    {
        /// <summary>
        /// Reads the size as an array, while Marker006 writes it as two separate doubles, so a
        /// value read here must be unpacked before it can be written back.
        /// </summary>
        internal static double[] Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetSizeVector(target);
    }

    internal static class Marker006
    {
        /// <summary>
        /// Width comes before height, and both are doubles, so swapping them compiles.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double width, double height) => bridge.SetSize(target, width, height);
    }

    internal static class Marker007
    {
        internal static IntPtr Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetMaterial(target);
    }

    internal static class Marker010
    {
        internal static string Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.GetTag(target);
    }

    internal static class Marker012
    {
        /// <summary>
        /// flag goes in alongside the target, so the same target can give different results for
        /// true and false.
        /// </summary>
        internal static double Invoke(NativeEngineBridge bridge, NativeObject target, bool flag) => bridge.GetWeight(target, flag);
    }

    internal static class Marker013
    {
        /// <summary>
        /// The same flag that Marker012 takes is passed after the weight; a caller writing and
        /// reading back should pass the same flag to both.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, double weight, bool flag) => bridge.SetWeight(target, weight, flag);
    }

    internal static class Marker014
    {
        internal static bool Invoke(NativeEngineBridge bridge, NativeObject target) => bridge.IsLocked(target);
    }

    internal static class Marker015
    {
        /// <summary>
        /// The lock flag is written unchecked; Marker014 reads it.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetLocked(target, value);
    }

    // Entries that no wrapper of the other slices has the shape of (NativeEngineBridge.Display.cs).
    internal static class fmy
    {
        /// <summary>
        /// Links another engine object into the target; both are passed as NativeObject with no
        /// null check here.
        /// </summary>
        internal static void HashLineSymbolSetHashSymbol(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.HashLineSymbolSetHashSymbol(target, symbol);
    }

    internal static class LineFillSymbolSetLineSymbol
    {
        /// <summary>
        /// The counterpart of LineFillSymbolGetLineSymbol, taking a NativeObject where the getter
        /// returns an IntPtr.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.LineFillSymbolSetLineSymbol(target, symbol);
    }

    internal static class MarkerLineSymbolSetMarkerSymbol
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.MarkerLineSymbolSetMarkerSymbol(target, symbol);
    }

    internal static class MultiLayerSymbolAddLayer
    {
        /// <summary>
        /// Nothing here filters duplicates, so adding the same symbol twice makes two bridge calls
        /// with the same object.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.MultiLayerSymbolAddLayer(target, symbol);
    }

    internal static class PictureFillSymbolSetBitmap
    {
        /// <summary>
        /// Takes the bitmap as a NativeObject, while PictureFillSymbolGetBitmap returns an IntPtr.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject bitmap) => bridge.PictureFillSymbolSetBitmap(target, bitmap);
    }

    internal static class SimpleMarkerSymbolSetFillSymbol
    {
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.SimpleMarkerSymbolSetFillSymbol(target, symbol);
    }

    internal static class TextSymbolSetFontDef
    {
        /// <summary>
        /// The font goes in as a NativeObject, with no null check here.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject font) => bridge.TextSymbolSetFontDef(target, font);
    }

    internal static class Marker009
    {
        /// <summary>
        /// Sets the background from a NativeObject; Marker008 wraps a raw handle into a managed
        /// TextBackground.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject background) => bridge.TextSymbolSetBackground(target, background);
    }

    internal static class flw
    {
        /// <summary>
        /// Passes the spatial reference object to the engine; TransformationSpatialReference reads
        /// the managed property instead.
        /// </summary>
        internal static void DisplayTransformationSetSpatialReference(NativeEngineBridge bridge, NativeObject target, NativeObject value) => bridge.DisplayTransformationSetSpatialReference(target, value);
    }

    internal static class SymbolDraw
    {
        /// <summary>
        /// target, surface, transformation and geometry are all NativeObject, so the compiler
        /// cannot catch them being passed in the wrong order.
        /// </summary>
        internal static void Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject surface, NativeObject transformation, NativeObject geometry) => bridge.SymbolDraw(target, surface, transformation, geometry);
    }

    internal static class SymbolQueryBoundary
    {
        /// <summary>
        /// Same ordering hazard as SymbolDraw with three NativeObject arguments; the boundary comes
        /// back as the bridge's double array, unchecked.
        /// </summary>
        internal static double[] Invoke(NativeEngineBridge bridge, NativeObject target, NativeObject transformation, NativeObject geometry) => bridge.SymbolQueryBoundary(target, transformation, geometry);
    }

    /// <summary>
    /// The decoration wrapper built from the engine handle on each read.
    /// </summary>
    internal static class LineDecorationFactory
    {
        /// <summary>
        /// A new LineDecoration is constructed on every call, so state kept in one instance is not
        /// shared with the next one built from the same handle.
        /// </summary>
        internal static LineDecoration FromHandle(IntPtr handle) => new LineDecoration(handle);
    }

    // The managed members the symbol classes reach under other names.
    internal static class OutlineSymbolGetter
    {
        /// <summary>
        /// Calls the method GetOutlineLineSymbol, not a property, so any work that method does
        /// happens on each call.
        /// </summary>
        internal static LineSymbol Invoke(SimpleMarkerSymbol symbol) => symbol.GetOutlineLineSymbol();
    }

    internal static class MarkerFillSymbolGetter
    {
        /// <summary>
        /// Returns the FillSymbol property typed as Symbol; callers that need a more specific type
        /// must cast.
        /// </summary>
        internal static Symbol Invoke(SimpleMarkerSymbol symbol) => symbol.FillSymbol;
    }

    internal static class FillOutlineGetter
    {
        /// <summary>
        /// Reads the managed OutlineSymbol property, the managed counterpart to fmv's engine-level
        /// write.
        /// </summary>
        internal static Symbol Invoke(FillSymbol fillSymbol) => fillSymbol.OutlineSymbol;
    }

    internal static class FillOutlineSetter
    {
        /// <summary>
        /// Assigns through the property setter, so any work the setter does runs here too.
        /// </summary>
        internal static void Invoke(FillSymbol fillSymbol, Symbol outline) => fillSymbol.OutlineSymbol = outline;
    }

    internal static class LineColorGetter
    {
        /// <summary>
        /// Returns Drawing.Color from the managed property, unlike LineSymbolGetColor's raw int.
        /// </summary>
        internal static Drawing.Color Invoke(LineSymbol symbol) => symbol.Color;
    }

    internal static class LineColorSetter
    {
        internal static void Invoke(LineSymbol symbol, Drawing.Color color) => symbol.Color = color;
    }

    internal static class LineSymbolSizeGetter
    {
        /// <summary>
        /// Reads Width; the size getter and setter here both use Width.
        /// </summary>
        internal static double Invoke(LineSymbol symbol) => symbol.Width;
    }

    internal static class LineSymbolSizeSetter
    {
        /// <summary>
        /// Writes Width under a size name; LineWidthSetter below does the same assignment.
        /// </summary>
        internal static void Invoke(LineSymbol symbol, double size) => symbol.Width = size;
    }

    internal static class LineWidthSetter
    {
        /// <summary>
        /// Identical in effect to LineSymbolSizeSetter: both assign the Width property.
        /// </summary>
        internal static void Invoke(LineSymbol symbol, double width) => symbol.Width = width;
    }

    internal static class TransparencyCheck
    {
        /// <summary>
        /// Because the parameter is by ref, callers must pass an assignable variable; a property
        /// result or a temporary value will not compile here.
        /// </summary>
        internal static bool Invoke(ref Drawing.Color color) => color.IsTransparent;
    }

    internal static class SimpleLineSymbolFactory
    {
        /// <summary>
        /// Builds a new SimpleLineSymbol on each call, so nothing is shared between results.
        /// </summary>
        internal static SimpleLineSymbol Invoke() => new SimpleLineSymbol();
    }

    internal static class Marker008
    {
        /// <summary>
        /// Wraps the handle in a new TextBackground on each call, with no check for IntPtr.Zero
        /// here.
        /// </summary>
        internal static TextBackground Invoke(IntPtr handle) => new TextBackground(handle);
    }

    internal static class SymbolTypeInfoSaver
    {
        /// <summary>
        /// Calls the static Symbol.SaveWithTypeInfo with a managed stream, the object-level
        /// counterpart to SymbolSaveWithTypeInfo's raw handles.
        /// </summary>
        internal static void Invoke(Symbol symbol, System.IO.Stream stream) => Symbol.SaveWithTypeInfo(symbol, stream);
    }

    internal static class DisplayTransformationGetter
    {
        /// <summary>
        /// Returns the display's Transformation property, read on each call.
        /// </summary>
        internal static DisplayTransformation Invoke(Display display) => display.Transformation;
    }

    /// <summary>
    /// A display draws on its bitmap surface.
    /// </summary>
    internal static class DisplayHandleGetter
    {
        /// <summary>
        /// Returns the Surface bitmap, not an IntPtr.
        /// </summary>
        internal static Drawing.Bitmap Invoke(Display display) => display.Surface;
    }

    internal static class TransformationSpatialReference
    {
        internal static SpatialReference Get(DisplayTransformation transformation) => transformation.SpatialReference;
    }

    internal static class GeometrySpatialReference
    {
        /// <summary>
        /// Paired with TransformationSpatialReference, so a geometry's reference and a display's
        /// reference can be fetched the same way and compared.
        /// </summary>
        internal static SpatialReference Get(Geometry.Geometry geometry) => geometry.SpatialReference;
    }

    internal static class SpatialReferenceComparer
    {
        /// <summary>
        /// != binds to an operator SpatialReference defines, if it has one; otherwise it compares
        /// references, and two separate instances with equal content count as different.
        /// </summary>
        internal static bool NotEqual(SpatialReference left, SpatialReference right) => left != right;
    }

    internal static class GeometryCloner
    {
        /// <summary>
        /// Returns whatever Clone produces; the result has the static type Geometry.Geometry
        /// whatever subtype the input was.
        /// </summary>
        internal static Geometry.Geometry Clone(Geometry.Geometry geometry) => geometry.Clone();
    }

    internal static class GeometryProjector
    {
        /// <summary>
        /// destination and context go through in the same order ciw passes to Envelope.Project.
        /// </summary>
        internal static void Project(Geometry.Geometry geometry, SpatialReference destination, SpatialReferenceContext context) => geometry.Project(destination, context);
    }
}

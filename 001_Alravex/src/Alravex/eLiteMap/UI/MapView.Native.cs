/*
 * Each entry forwards the map view's engine calls to the bridge it is given, with the arguments
 * unchanged. It returns the bridge member's result, if there is one. Every entry that takes a view
 * takes it as a NativeObject, except UI_Destroy_Agent, where the view and the agent are raw
 * pointers. UI_Create, the transformation getters, UI_Init_Agent and the touch-recognizer getter
 * return raw IntPtr handles for the caller to wrap and release.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.UI
{
    public partial class MapView
    {
        // The engine entries of the map view: NativeEngineBridge.10.cs lines 1043-1460, chosen by
        // shape and by their neighbours there (the moves and zooms, the agent, the zoom gesture,
        // MoveToX, MoveToY, MoveToScale and MoveToAngle in that order, the rotation).
        internal static IntPtr UI_Create(NativeEngineBridge bridge, NativeObject surface, bool interpolateTouches) => bridge.GetHandleWithFlag(surface, interpolateTouches);
        /// <summary>
        /// The corners go in min-then-max order, and nothing here checks that xMin ≤ xMax or yMin ≤
        /// yMax. animationTime is passed even when animate is false.
        /// </summary>
        internal static void UI_MoveToEnvelope(NativeEngineBridge bridge, NativeObject view, double xMin, double yMin, double xMax, double yMax, bool animate, int animationTime) => bridge.SetRectWithFlags(view, xMin, yMin, xMax, yMax, animate, animationTime);
        /// <summary>
        /// This entry takes an absolute scale, where UI_ZoomAnimated and UI_Zoom take a scaleRatio.
        /// geodesic and animate are separate flags.
        /// </summary>
        internal static void UI_MoveToPoint(NativeEngineBridge bridge, NativeObject view, double x, double y, double scale, bool animate, bool geodesic, int animationTime) => bridge.SetTripleDoubleFlags(view, x, y, scale, animate, geodesic, animationTime);
        /// <summary>
        /// The arguments match UI_MoveToPoint plus a rotation, which goes in after the scale and
        /// before the flags.
        /// </summary>
        internal static void UI_MoveToPointRotation(NativeEngineBridge bridge, NativeObject view, double x, double y, double scale, double rotation, bool animate, bool geodesic, int animationTime) => bridge.SetQuadDoubleFlags(view, x, y, scale, rotation, animate, geodesic, animationTime);
        /// <summary>
        /// No device point is given, unlike UI_Zoom. Only the ratio and the duration reach the
        /// bridge.
        /// </summary>
        internal static void UI_ZoomAnimated(NativeEngineBridge bridge, NativeObject view, double scaleRatio, int animationTime) => bridge.SetDoubleInt(view, scaleRatio, animationTime);
        /// <summary>
        /// The zoom centre is given in integer device coordinates, and the call has no animation
        /// parameters.
        /// </summary>
        internal static void UI_Zoom(NativeEngineBridge bridge, NativeObject view, int deviceX, int deviceY, double scaleRatio) => bridge.SetIntIntDouble(view, deviceX, deviceY, scaleRatio);
        /// <summary>
        /// The result is a raw handle, like UI_FrameSync_GetFrameTransformation, which reads
        /// through a separate bridge member.
        /// </summary>
        internal static IntPtr UI_GetTransformation(NativeEngineBridge bridge, NativeObject view) => bridge.GetHandleThirteen(view);
        internal static void UI_RefreshView(NativeEngineBridge bridge, NativeObject view) => bridge.ClearObjectThree(view);
        internal static IntPtr UI_FrameSync_GetFrameTransformation(NativeEngineBridge bridge, NativeObject view) => bridge.GetHandleFourteen(view);
        /// <summary>
        /// The flag is read through GetBoolThree and written through SetBoolTwo, so the getter and
        /// setter are two different bridge members.
        /// </summary>
        internal static bool UI_GetCheckFullExtent(NativeEngineBridge bridge, NativeObject view) => bridge.GetBoolThree(view);
        internal static void UI_SetCheckFullExtent(NativeEngineBridge bridge, NativeObject view, bool value) => bridge.SetBoolTwo(view, value);
        /// <summary>
        /// The agent handle returned here is what UI_Destroy_Agent later takes along with the
        /// view's raw pointer.
        /// </summary>
        internal static IntPtr UI_Init_Agent(NativeEngineBridge bridge, NativeObject view, IntPtr storageHandle) => bridge.GetHandleWithPointerAlt(view, storageHandle);
        /// <summary>
        /// The view arrives as an IntPtr, not as a NativeObject, so the caller passes the raw
        /// handle itself.
        /// </summary>
        internal static void UI_Destroy_Agent(NativeEngineBridge bridge, IntPtr view, IntPtr agent) => bridge.ReleasePointerAlt(view, agent);
        /// <summary>
        /// Only UI_BeginZoom carries a ratio. UI_EndZoom takes the view alone.
        /// </summary>
        internal static void UI_BeginZoom(NativeEngineBridge bridge, NativeObject view, double scaleRatio) => bridge.SetDoubleThree(view, scaleRatio);
        internal static void UI_EndZoom(NativeEngineBridge bridge, NativeObject view) => bridge.ClearObjectFour(view);
        /// <summary>
        /// zoomIn picks the direction. No ratio is passed, only the device point.
        /// </summary>
        internal static void UI_LevelZoom(NativeEngineBridge bridge, NativeObject view, int deviceX, int deviceY, bool zoomIn) => bridge.SetIntIntBool(view, deviceX, deviceY, zoomIn);
        /// <summary>
        /// Each axis, the scale and the angle go through their own bridge member, so moving in x
        /// leaves the call for y untouched.
        /// </summary>
        internal static void UI_MoveToX(NativeEngineBridge bridge, NativeObject view, double x, int animationTime) => bridge.SetDoubleIntAlt(view, x, animationTime);
        internal static void UI_MoveToY(NativeEngineBridge bridge, NativeObject view, double y, int animationTime) => bridge.SetDoubleIntBeta(view, y, animationTime);
        /// <summary>
        /// Among these single-value moves, only the scale takes a geodesic flag.
        /// </summary>
        internal static void UI_MoveToScale(NativeEngineBridge bridge, NativeObject view, double scale, bool geodesic, int animationTime) => bridge.SetDoubleBoolInt(view, scale, geodesic, animationTime);
        internal static void UI_MoveToAngle(NativeEngineBridge bridge, NativeObject view, double angle, int animationTime) => bridge.SetDoubleIntGamma(view, angle, animationTime);
        /// <summary>
        /// Unlike UI_MoveToAngle, this entry takes an animate flag and no duration.
        /// </summary>
        internal static void UI_SetRotation(NativeEngineBridge bridge, NativeObject view, double angle, bool animate) => bridge.SetDoubleBool(view, angle, animate);
        // The touch recognizer's handle comes after its own entries (lines 1396-1448).
        internal static IntPtr UI_TouchRecognizer_Get(NativeEngineBridge bridge, NativeObject view) => bridge.GetHandleSixteen(view);

        // Entries that no wrapper of the other slices has the shape of (NativeEngineBridge.Display.cs).
        internal static void UI_InitWithLevels(NativeEngineBridge bridge, NativeObject view, double xMin, double yMin, double xMax, double yMax, NativeObject spatialReference, int units, double[] levels) => bridge.UI_InitWithLevels(view, xMin, yMin, xMax, yMax, spatialReference, units, levels);
        /// <summary>
        /// The arguments are those of UI_InitWithLevels without the levels array, passed through to
        /// the bridge member of the same name.
        /// </summary>
        internal static void UI_InitWithoutLevels(NativeEngineBridge bridge, NativeObject view, double xMin, double yMin, double xMax, double yMax, NativeObject spatialReference, int units) => bridge.UI_InitWithoutLevels(view, xMin, yMin, xMax, yMax, spatialReference, units);

        // Exceptions raised in the native event callback go back to the engine, as ExceptionReporter does.
        internal static void UI_ThrowManagedException(NativeEngineBridge bridge, Exception exception) => bridge.ReportException(exception);
    }
}

using System;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Search
{
	/// <summary>
	/// The full-text search entries under the names the search files call them by. Their wrappers
	/// close NativeEngineBridge.11.cs (lines 1305-1464), the result rows first, then the
	/// workspace.
	/// </summary>
	internal static class NativeSearch
	{
		internal static class Api
		{
			public static IntPtr EltWSFromLayer(NativeEngineBridge bridge, FeatureLayer layer) => bridge.GetRoot(layer);

			public static IntPtr EltWSFromMap(NativeEngineBridge bridge, Map map) => bridge.GetContainer(map);

			public static int EltWSGetDefinitionCount(NativeEngineBridge bridge, SearchWorkspace workspace) => bridge.GetFlags2(workspace);

			public static IntPtr EltWSGetDefinition(NativeEngineBridge bridge, SearchWorkspace workspace, int index) => bridge.GetChildByIndex(workspace, index);

			public static int EltWSDGetDefinitionType(NativeEngineBridge bridge, IntPtr definition) => bridge.GetHandleIndex(definition);

			public static IntPtr EltWSltNext(NativeEngineBridge bridge, SearchResultCursor cursor) => bridge.GetHost(cursor);  // the reader just before the row entries; GetNext is the CmfMerger's

			public static void EltWSltEnd(NativeEngineBridge bridge, IntPtr row) => bridge.Unbind(row);

			public static long EltWSltGetOBJECTID(NativeEngineBridge bridge, IntPtr row) => bridge.GetLongValue(row);

			public static string EltWSltGetCAPTION(NativeEngineBridge bridge, IntPtr row) => bridge.GetStringA(row);

			public static string EltWSltGetLAYERNAME(NativeEngineBridge bridge, IntPtr row) => bridge.GetStringB(row);

			public static string EltWSltGetLAYERID(NativeEngineBridge bridge, IntPtr row) => bridge.GetStringC(row);

			public static double[] EltWSltGetLABELPOINT(NativeEngineBridge bridge, IntPtr row) => bridge.GetDoubles(row);
		}
	}

	internal static class NativePoint
	{
		/// <summary>
		/// The engine gives a point as its X and Y.
		/// </summary>
		public static Point ToPoint(double[] coordinates) => new Point(coordinates[0], coordinates[1]);
	}
}

using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Clusters
{
    // The clusterizer's engine entries. Each is one call of the bridge wrapper of its shape; where
    // several wrappers share a shape and no name tells the role, the next unused one of that shape
    // is taken in slice order.
    public partial class ClusterCollection
    {
        private static IntPtr elClusterizerGetCluster(NativeObject clusterizer, int index) => NativeRuntime.GetBridge().GetHandleSix(clusterizer, index);
        private static int elClusterizerGetClusterCount(NativeObject clusterizer) => NativeRuntime.GetBridge().ReadCountFromObject(clusterizer);
    }

    public partial class Clusterizer
    {
        private static IntPtr elClusterizerAllocate(int type, double radius, double xMin, double yMin, double xMax, double yMax) => NativeRuntime.GetBridge().ExecuteWithSixDoubles(type, radius, xMin, yMin, xMax, yMax);
        private static void elClusterizerAdd(NativeObject clusterizer, long id, double x, double y, double value) => NativeRuntime.GetBridge().AddClusterizerFeature(clusterizer, id, x, y, value);
        private static void elClusterizerClusterize(NativeObject clusterizer, NativeObject cancellation) => NativeRuntime.GetBridge().Clusterize(clusterizer, cancellation);
    }

    public partial class Cluster
    {
        private static IntPtr elClusterGetFeatures(NativeObject cluster) => NativeRuntime.GetBridge().GetFirstChild(cluster);
        private static int elClusterGetFeatureCount(NativeObject cluster) => NativeRuntime.GetBridge().GetIntEight(cluster);
        private static double[] elClusterGetLocation(NativeObject cluster) => NativeRuntime.GetBridge().GetDoubleArray(cluster);
        private static double elClusterGetM(NativeObject cluster) => NativeRuntime.GetBridge().GetDoubleThree(cluster);
        private static Geometry.Geometry elClusterGetConvexHull(IReadOnlyList<Point> points, double nonPolygonBufferSize, SpatialReference spatialReference) => points.ConvexHullSafe(nonPolygonBufferSize, spatialReference);
    }
}

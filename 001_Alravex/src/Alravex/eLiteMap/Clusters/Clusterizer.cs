/*
 * Groups point features into clusters in native code and exposes the results as managed wrappers.
 * A caller builds a Clusterizer from a type, R and an extent, calls Add for each feature, and then
 * calls Clusterize, which fills the native cluster list that Clusters reads. ClusterCollection
 * asks the native clusterizer for its count and its clusters on every access. Each Cluster holds
 * its clusterizer so the parent native object stays reachable while the cluster is in use.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Alravex.eLiteMap.Clusters
{
    public partial class ClusterCollection : IReadOnlyList<Cluster>
    {
        private readonly Clusterizer clusterizer;

        internal ClusterCollection(Clusterizer clusterizer)
        {
            this.clusterizer = clusterizer;
        }

        /// <summary>
        /// Each index access builds a new Cluster. Features and hulls cached on one instance are
        /// therefore not shared with a later read of the same index.
        /// </summary>
        public Cluster this[int index] => new Cluster(elClusterizerGetCluster(clusterizer, index), this.clusterizer);

        public int Count => elClusterizerGetClusterCount(clusterizer);

        public IEnumerator<Cluster> GetEnumerator()
        {
            // Count is read once when enumeration starts, so the range is fixed at that value.
            return Enumerable.Range(0, Count).Select(x => this[x]).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
    public partial class Clusterizer : RefCountedNativeObject
    {
        private readonly SpatialReference spatialReference;
        private ClusterCollection clusters;

        public SpatialReference SpatialReference => spatialReference;

        /// <summary>
        /// The extent is passed to native code as its four corner values. Its spatial reference is
        /// kept for later hull building; a clusterizer made only through the handle constructor has
        /// none.
        /// </summary>
        public Clusterizer(ClusterizerType type, double R, Envelope extent) : this(elClusterizerAllocate((int)type, R, extent.XMin, extent.YMin, extent.XMax, extent.YMax))
        {
            spatialReference = extent.SpatialReference;
        }

        internal Clusterizer(IntPtr handle) : base(handle)
        {
            clusters = new ClusterCollection(this);
        }

        public void Add(ClusterFeature feature)
        {
            elClusterizerAdd(this, feature.Id, feature.Location.X, feature.Location.Y, feature.Value);
        }

        /// <summary>
        /// 聚类完成后才有值。
        /// 单独获取，每次都会创建新的对象。
        /// </summary>
        public ClusterCollection Clusters { get => clusters; private set => clusters = value; }

        public void Clusterize()
        {
            Clusterize(CancellationToken.None);
        }

        public void Clusterize(CancellationToken cancellationToken)
        {
            // Cancelling the token cancels this native ref-counted object, which is passed to the
            // native clustering call. The object is disposed once that call returns.
            using (var handle = new RefCountedNativeHandle())
            {
                cancellationToken.Register(() => { handle.ReleaseHandle4(); });
                elClusterizerClusterize(this, handle);
            }
        }
    }
}

namespace Alravex.eLiteMap.Clusters
{
    public partial class Cluster : NativeObject
    {
        private readonly Clusterizer clusterizer;
        private ClusterFeature[] features;
        private Geometry.Geometry convexHull;

        internal Cluster(IntPtr handle, Clusterizer clusterizer) : base(handle)
        {
            this.clusterizer = clusterizer;
        }

        /// <summary>
        /// Every native call on a cluster goes through this, which keeps the clusterizer alive up
        /// to that point.
        /// </summary>
        private NativeObject Attach()
        {
            GC.KeepAlive(clusterizer);
            return this;
        }

        protected override bool OnDestroy(IntPtr handle)
        {
            GC.KeepAlive(clusterizer);
            return true;
        }

        /// <summary>
        /// Read once from native memory, using the native feature count as the array length, and
        /// then cached on this instance.
        /// </summary>
        public ClusterFeature[] Features => features ?? (features = NativeMarshaller.ReadStructs<ClusterFeature>(elClusterGetFeatures(Attach()), elClusterGetFeatureCount(Attach()), false));

        public Geometry.Point Location => new Geometry.Point(elClusterGetLocation(Attach()));

        public double MeasureValue => elClusterGetM(Attach());

        /// <summary>
        /// Built from the locations of the cached features in the clusterizer's spatial reference,
        /// and then cached.
        /// </summary>
        public Geometry.Geometry GetConvexHull(double nonPolygonBufferSize) =>
            convexHull ?? (convexHull = elClusterGetConvexHull(this.Features.Select(t => t.Location).ToArray(), nonPolygonBufferSize, clusterizer.SpatialReference));
    }
}

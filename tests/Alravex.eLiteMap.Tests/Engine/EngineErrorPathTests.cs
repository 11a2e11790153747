/*
 * Runs in the shared engine collection and checks two failure paths: constructing a Map fails in
 * the type initializer of RefCountedNativeObject with a NotSupportedException at its root, and
 * reading a property of a Geometry whose handle was released throws ObjectDisposedException.
 */
using System;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    /// <summary>
    /// Joining the collection makes xUnit inject the shared StandInEngine and keeps these tests
    /// from running in parallel.
    /// </summary>
    [Collection(StandInEngineCollection.Name)]
    public class EngineErrorPathTests
    {
        private readonly StandInEngine engine;

        public EngineErrorPathTests(StandInEngine engine)
        {
            this.engine = engine;
        }

        [Fact]
        public void ObjectsTheEngineCountsReferencesToStopAtTheHiddenConstantTable()
        {
            // Map, layers, filters, symbol assigners and services are all RefCountedNativeObjects,
            // whose type initializer registers a callback under a hidden constant.
            var error = Assert.Throws<TypeInitializationException>(() => new Map());

            // TypeName names the base type rather than Map, because the failing initializer
            // belongs to RefCountedNativeObject.
            Assert.Equal(typeof(RefCountedNativeObject).FullName, error.TypeName);
            Assert.IsType<NotSupportedException>(StandInEngine.RootCause(error));
            Assert.Contains("(ccs)", StandInEngine.RootCause(error).Message);
        }

        [Fact]
        public void AReleasedWrapperIsRefusedBeforeTheEngineIsCalled()
        {
            var point = new Alravex.eLiteMap.Geometry.Geometry(GeometryType.Point, new[] { new Point(1, 2) });

            point.ReleaseHandle();

            Assert.Throws<ObjectDisposedException>(() => point.PointCount);
        }
    }
}

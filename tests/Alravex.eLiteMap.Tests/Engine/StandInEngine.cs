using System;
using eLiteMapEngine;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    /// <summary>
    /// Starts the engine-backed tests behind the licence gate: it builds a bridge on the engine's
    /// stand-in (stubs/eLiteMapEngine) by its own call and hands it to NativeRuntime's test
    /// instance; the licence state is left as it is. Undone when the collection ends.
    /// </summary>
    public sealed class StandInEngine : IDisposable
    {
        public StandInEngine()
        {
            Bridge = new NativeEngineBridge(EnginePlatform.LoadPlatformFactory());
            NativeRuntime.TestInstance = Bridge;
        }

        internal NativeEngineBridge Bridge { get; }

        public void Dispose()
        {
            NativeRuntime.TestInstance = null;
        }

        /// <summary>
        /// The innermost cause, through type initializers.
        /// </summary>
        internal static Exception RootCause(Exception error)
        {
            while (error.InnerException != null)
                error = error.InnerException;
            return error;
        }
    }

    /// <summary>
    /// The tests that run on the stand-in; they run alone, as the bridge they set is global.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class StandInEngineCollection : ICollectionFixture<StandInEngine>
    {
        public const string Name = "Engine stand-in";
    }
}

/*
 * Declares a byte-array transform delegate that takes an int of flags by reference, and a context
 * holding a host assembly and client flags.
 */
using System.Reflection;

namespace Alravex.eLiteMap.Client
{
	public static partial class EngineClient
	{
		private delegate byte[] ByteTransform(byte[] data, ref int flags);

		private sealed partial class ClientContext
		{
			public Assembly HostAssembly;

			public EngineClientFlags ClientFlags;
		}
	}
}

using System.Reflection;

namespace Alravex.eLiteMap.Client
{
	public static class EngineClient
	{
		private delegate byte[] ByteTransform(byte[] data, ref int flags);

		private sealed class ClientContext
		{
			public Assembly HostAssembly;

			public EngineClientFlags ClientFlags;
		}
	}
}

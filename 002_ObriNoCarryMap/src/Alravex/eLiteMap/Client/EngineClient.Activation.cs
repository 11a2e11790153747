using System.Reflection;

namespace Alravex.eLiteMap.Client
{
	public static partial class EngineClient
	{
		/// <summary>
		/// Asks the engine for activation on behalf of the host assembly. The engine opens only when
		/// the licence answers its request; otherwise SDK.Activate refuses and the engine stays closed.
		/// </summary>
		public static void Activate(Assembly hostAssembly)
		{
			var context = new ClientContext { HostAssembly = hostAssembly, ClientFlags = EngineClientFlags.Default };
			SDK.Activate(new ByteTransform(context.Sign));
		}

		private sealed partial class ClientContext
		{
			/// <summary>
			/// The engine's validation handler: it gets the signed request and returns the licence's
			/// answer, with the features it grants in flags. No licence server or key is configured
			/// for this client, so there is no answer to give, and SDK.Activate refuses the request.
			/// </summary>
			public byte[] Sign(byte[] data, ref int flags)
			{
				flags = (int)ClientFlags;
				return null;
			}
		}
	}
}

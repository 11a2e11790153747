/*
 * Bit flags for client features, each a distinct power of two from 1 to 16384, so any combination
 * can be ORed together; Default is zero.
 */
using System;

namespace Alravex.eLiteMap.Client
{
	[Flags]
	public enum EngineClientFlags
	{
		Default = 0,
		EnableNotSharedCmf = 1,
		EnableCmfGeneration = 2,
		EnableVectorBasic = 4,
		EnableVectorAdvanced = 8,
		EnableVectorRemote = 16,
		EnableEditBasic = 32,
		EnableEditAdvanced = 64,
		EnableEditRemote = 128,
		EnableRasterBasic = 256,
		EnableRasterAdvanced = 512,
		EnableRasterCatalog = 1024,
		EnableRasterElevation = 2048,
		EnableRenderingBasic = 4096,
		EnableRenderingAdvanced = 8192,
		EnableRenderingTiles = 16384
	}
}

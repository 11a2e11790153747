/*
 * Reads section descriptions from a file. The native call returns one flat array of values, which
 * is cut into fixed-size groups, one group per section, and each group becomes a SectionInfo.
 */
namespace Alravex.eLiteMap.Storage.CMF
{
	using Alravex.eLiteMap.Engine;
	using System;
	using System.Linq;

	public class FileReader
	{
		public static SectionInfo[] GetFileInfo(string fileName, string password = null, string deviceId = null)
		{
			// Pairing each value with its index and dividing that index by the loaded group size
			// puts consecutive runs of values into one group. Fixed offsets within each run then
			// pick the name, type, geometry type, row count and size.
			return Functions
				.FileReader_GetFileInfo(fileName, password, deviceId)
				.Select((a, b) => new { a, b })
				.GroupBy((t) => t.b / EmbeddedArrayLoader.GetInt32(15))
				.Select((t) => t.Select(tt => tt.a).ToArray())
				.Select((array) => new SectionInfo
				{
					Name = (string)array[EmbeddedArrayLoader.GetInt32(0)],
					Type = Section.ToSectionType(Convert.ToInt32(array[EmbeddedArrayLoader.GetInt32(1)])),
					GeometryType = (Alravex.eLiteMap.Geometry.GeometryType)Convert.ToInt32(array[EmbeddedArrayLoader.GetInt32(4)]),
					RowCount = Convert.ToInt64(array[EmbeddedArrayLoader.GetInt32(9)]),
					Size = Convert.ToInt64(array[EmbeddedArrayLoader.GetInt32(14)])
				})
				.ToArray();
		}
	}
}

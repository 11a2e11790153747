/*
 * Plain data holder that FileReader.GetFileInfo fills, one instance per section found in a file.
 */
namespace Alravex.eLiteMap.Storage.CMF
{
	using System;

	public class SectionInfo
	{
		public string Name { get; set; }
		public SectionType Type { get; set; }
		public Alravex.eLiteMap.Geometry.GeometryType GeometryType { get; set; }
		public long RowCount { get; set; }
		public long Size { get; set; }
	}
}

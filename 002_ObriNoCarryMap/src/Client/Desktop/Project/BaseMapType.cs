/*
 * Kinds of base map. XmlEnum gives each the short name XmlSerializer writes, such as osm for
 * OsmBaseMap, and fixed numbers 0 to 2 give their integer values.
 */
using System.Xml.Serialization;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Metadata;
using Constants = ObriNo.CarryMap.Engine.Common.Constants;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
	[NotObfuscated]
	public enum BaseMapType
	{
		[XmlEnum("osm")]
		OsmBaseMap = 0,

		[XmlEnum("ags")]
		AgsMapService = 1,

		[XmlEnum("wms")]
		WebMapService = 2
	}
}

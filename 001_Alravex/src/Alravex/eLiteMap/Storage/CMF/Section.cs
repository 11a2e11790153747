/*
 * Base wrapper for a native file section, with name and metadata read from and written to native
 * code, plus mapping of native type codes to SectionType.
 */
namespace Alravex.eLiteMap.Storage.CMF
{
	using Alravex.eLiteMap.Geometry;
	using Alravex.eLiteMap.Engine;
	using Alravex.eLiteMap.Sys;
	using System;
	using System.Collections.Generic;

	public class Section : RefCountedNativeObject
	{
		internal Section(IntPtr nativeInstance)
			: base(nativeInstance)
		{
		}

		public string Name
		{
			get
			{
				return Functions.Section_getName(this);
			}
			set
			{
				Functions.Section_setName(this, value);
			}
		}

		public IDictionary<string, object> Meta
		{
			get
			{
				return MapsConverter.ToDictionaryMap(Functions.Section_get_Meta(this));
			}
		}

		internal static SectionType ToSectionType(int type)
		{
			// The native code is shifted by a loaded offset, and results 0, 1 and 2 each map to a
			// loaded type value. Any other code returns the same type as case 1.
			switch (type - EmbeddedArrayLoader.GetInt32(76))
			{
				case 0:
					return (SectionType)EmbeddedArrayLoader.GetInt32(9);
				case 1:
					return (SectionType)EmbeddedArrayLoader.GetInt32(1);
				case 2:
					return (SectionType)EmbeddedArrayLoader.GetInt32(4);
				default:
					return (SectionType)EmbeddedArrayLoader.GetInt32(1);
			}
		}
	}
}

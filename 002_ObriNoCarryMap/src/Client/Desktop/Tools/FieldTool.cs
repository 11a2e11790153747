/*
 * Attribute field names as string constants, each equal to its own identifier, such as NAME or
 * SHAPE. Being const, their values are copied into calling assemblies at compile time, so changing
 * one needs those callers rebuilt.
 */
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
    public static class FieldTool
    {
        public const string NAME = "NAME";
        public const string DESCRIPTION = "DESCRIPTION";
        public const string TYPE = "TYPE";
        public const string CREATION_DATE = "CREATION_DATE";
        public const string MODIFICATION_DATE = "MODIFICATION_DATE";
        public const string FEATURE_GUID = "FEATURE_GUID";
        public const string LENGTH = "LENGTH";
        public const string AREA = "AREA";
        public const string PERIMETER = "PERIMETER";
        public const string SHAPE = "SHAPE";
    }
}

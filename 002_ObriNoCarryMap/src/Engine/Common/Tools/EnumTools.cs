/*
 * Static class in the tools namespace that declares no members.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Engine.Common.Tools
{
    public static class EnumTools
    {
    }
}

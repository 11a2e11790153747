/*
 * Declares an empty static class with no members or state.
 */
namespace ObriNo.CarryMap.Engine.Common.Tools
{
    public static class GeneralTools
    {
    }
}

/*
 * Static class in the collection namespace that declares no members.
 */
namespace ObriNo.CarryMap.Engine.Common.Collection
{
    public static class EnumerableExtensions
    {
    }
}

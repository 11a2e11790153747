/*
 * Exposes a validity flag and a method taking and returning a symbol assigner.
 */
#region using

using Alravex.eLiteMap.Carto;
#endregion

namespace ObriNo.CarryMap
{
    internal interface ISymbolAssignable
    {
        bool IsValid { get; }

        SymbolAssigner ApplyAssigner(SymbolAssigner symbolAssigner);
    }
}

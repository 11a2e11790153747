namespace Alravex.eLiteMap.Carto
{
  using Alravex.eLiteMap.Engine;

  /// <summary>
  /// Represents a mask layer symbol assigner.
  /// </summary>
  [TypeCode(5018)]
  public sealed class MaskSymbolAssigner : SimpleSymbolAssigner
  {
    internal MaskSymbolAssigner(nint instance)
      : base(instance)
    {
    }
  }
}

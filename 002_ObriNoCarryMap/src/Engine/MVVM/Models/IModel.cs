namespace ObriNo.CarryMap.Engine.MVVM.Models
{
    /// <summary>
    /// Marks a type as a model that a view model exposes.
    /// </summary>
    public interface IModel
    {
    }
}

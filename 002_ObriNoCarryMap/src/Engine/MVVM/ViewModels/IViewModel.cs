using ObriNo.CarryMap.Engine.MVVM.Models;

namespace ObriNo.CarryMap.Engine.MVVM.ViewModels
{
    /// <summary>
    /// A view model over a model of type <typeparamref name="T"/>.
    /// </summary>
    public interface IViewModel<T> where T : IModel
    {
        T Model { get; }
    }
}

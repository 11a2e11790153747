using ObriNo.CarryMap.Engine.MVVM.Models;
using ObriNo.CarryMap.Engine.MVVM.ViewModels;

namespace ObriNo.Mvvm.ViewModels
{
    /// <summary>
    /// Generic Viewmodel specifies a model type. This model is exposed through the property Model,
    /// but the developer should be using the viewmodel itself and not the model itself.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class ViewModelBase<T> : ViewModelBase, IViewModel<T> where T : IModel
    {
        /// <summary>
        /// The model is only assigned from inside this assembly, so outside callers see it as
        /// read-only.
        /// </summary>
        private T _model;

        #region [Properties]

        /// <summary>
        /// Underlying model.
        /// </summary>
        public T Model
        {
            get { return _model; }
            // The setter raises no change notification, so bindings to Model do not refresh when
            // it is replaced.
            internal set { _model = value; }
        }

        #endregion
    }
}

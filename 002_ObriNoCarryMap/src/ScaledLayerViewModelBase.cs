/*
 * Legend layer base that also holds an item of type T and the current map scale. SetScale stores
 * the scale and then asks the derived class to recheck visibility.
 */
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Legend;

namespace ObriNo.CarryMap
{
    internal abstract class ScaledLayerViewModelBase<T> : LayerViewModelBase
    {
        private double scaleValue;
        private readonly T item;

        protected ScaledLayerViewModelBase(T item, StoredLayer storedLayer, bool isValid, bool canQuery, double minimumScale, double maximumScale)
            : base(storedLayer, isValid, canQuery, minimumScale, maximumScale)
        {
            this.item = item;
        }

        protected T Item
        {
            get { return item; }
        }

        /// <summary>
        /// Only SetScale can change it, because the setter is private.
        /// </summary>
        protected double Scale
        {
            get
            {
                return scaleValue;
            }
            private set
            {
                scaleValue = value;
            }
        }

        public override void SetScale(double scale)
        {
            // The scale is stored before ValidateVisible runs, so that check reads the new value
            // through Scale.
            Scale = scale;
            ValidateVisible();
        }
    }
}

using System.Collections.Generic;
using System.ComponentModel;
using ObriNo.CarryMap.Engine.Common;

namespace ObriNo.CarryMap.Engine.Carto.Layer
{
    /// <summary>
    /// A layer of a map opened in the client.
    /// </summary>
    public interface ILayer : IIdentifiable, INotifyPropertyChanged
    {
        LayerType Type { get; }

        string Name { get; }

        bool IsVisible { get; }

        bool IsOnline { get; }

        bool IsMap { get; }
    }

    /// <summary>
    /// A layer whose visibility can be switched.
    /// </summary>
    public interface IEditIsVisibleLayer : ILayer
    {
        new bool IsVisible { get; set; }
    }

    /// <summary>
    /// Something that holds layers.
    /// </summary>
    public interface ILayerCollection : IEnumerable<ILayer>
    {
        IEnumerable<ILayer> ChildLayers { get; }
    }
}

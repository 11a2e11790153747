using System;
using ObriNo.CarryMap.Engine.Common;

namespace ObriNo.CarryMap.Engine.Carto
{
    /// <summary>
    /// A map opened in the client.
    /// </summary>
    public interface IMap : IIdentifiable, IDisposable
    {
        string Name { get; }
    }
}

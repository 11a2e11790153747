using System;

namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// An object with a unique id.
    /// </summary>
    public interface IIdentifiable
    {
        Guid Uid { get; }
    }
}

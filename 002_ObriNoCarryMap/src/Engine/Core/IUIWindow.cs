using System;

namespace ObriNo.CarryMap.Engine.Core
{
    /// <summary>
    /// A window of the application.
    /// </summary>
    public interface IUIWindow
    {
        string WindowName { get; set; }

        event EventHandler Showed;

        event EventHandler Closed;
    }
}

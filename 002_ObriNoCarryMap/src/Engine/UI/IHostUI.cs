using System;

namespace ObriNo.CarryMap.Engine.UI
{
    /// <summary>
    /// The window that hosts a view model, as the view model sees it.
    /// </summary>
    public interface IHostUI
    {
        object Origin { get; }

        event EventHandler Closed;

        bool? DialogResult { get; set; }

        bool IsEnabled { get; set; }
    }
}

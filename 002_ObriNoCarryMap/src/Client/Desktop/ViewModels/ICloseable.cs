/*
 * A view model raises RequestClose to ask the window showing it to close.
 */
using System;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public interface ICloseable
    {
        event EventHandler<EventArgs> RequestClose;
    }
}

using System;

namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// A drag over a view: the data dragged and whether the view takes it.
    /// </summary>
    public class DragEventArgs : EventArgs
    {
        public DragEventArgs(object data)
        {
            Data = data;
        }

        public object Data { get; }

        public bool Handled { get; set; }
    }
}

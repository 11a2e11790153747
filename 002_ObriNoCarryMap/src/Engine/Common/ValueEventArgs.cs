using System;

namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// Event data that carries one value.
    /// </summary>
    public class ValueEventArgs<T> : EventArgs
    {
        public ValueEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }

    /// <summary>
    /// Event data that carries the new value of something that changed.
    /// </summary>
    public class ValueChangedEventArgs<T> : ValueEventArgs<T>
    {
        public ValueChangedEventArgs(T value)
            : base(value)
        {
        }
    }
}

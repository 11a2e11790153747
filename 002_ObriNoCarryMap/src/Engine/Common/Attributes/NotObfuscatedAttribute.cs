using System;

namespace ObriNo.CarryMap.Engine.Common.Attributes
{
    /// <summary>
    /// Marks a type or member whose name must be kept as written.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class NotObfuscatedAttribute : Attribute
    {
    }
}

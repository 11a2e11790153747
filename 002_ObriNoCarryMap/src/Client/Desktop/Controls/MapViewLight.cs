/*
 * Adds a UserTaped event carrying a Point, preset to an empty delegate so raising it never needs a
 * null check.
 */
using System;
using System.Windows;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    [NotObfuscated]
    public partial class MapViewLight
    {
        public event EventHandler<ValueEventArgs<Point>> UserTaped = delegate { };
    }
}

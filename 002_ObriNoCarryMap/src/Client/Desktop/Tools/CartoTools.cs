/*
 * Declares CartoTools as a static class with no members, so it cannot be instantiated and exposes
 * nothing to call.
 */
namespace ObriNo.CarryMap.Client.Desktop.Tools {
    using Alravex.eLiteMap;
    using Alravex.eLiteMap.Carto;
    using Alravex.eLiteMap.Geodatabase;
    using Alravex.eLiteMap.Geometry;
    using ObriNo.CarryMap.Client.Desktop.Models;
    using ObriNo.CarryMap.Client.Desktop.Project;
    using ObriNo.CarryMap.Client.Desktop.ViewModels;
    using ObriNo.CarryMap.Engine.Common;
    using Microsoft.Win32;
    using System.Windows;

    public static class CartoTools {
    }
}

namespace ObriNo.CarryMap.Client.Desktop.Tools {
    using Alravex.eLiteMap;
    using Alravex.eLiteMap.Carto;
    using Alravex.eLiteMap.Geodatabase;
    using Alravex.eLiteMap.Geometry;
    using Alravex.eLiteMap.Serialization;
    using ObriNo.CarryMap.Client.Desktop.Data;
    using ObriNo.CarryMap.Client.Desktop.Models;
    using ObriNo.CarryMap.Client.Desktop.Models.ProjectManagement;
    using ObriNo.CarryMap.Client.Desktop.Models.ProjectManagement.Data;
    using ObriNo.CarryMap.Client.Desktop.Models.ProjectManagement.Map;
    using ObriNo.CarryMap.Client.Desktop.Project;
    using ObriNo.CarryMap.Client.Desktop.ViewModels;
    using ObriNo.CarryMap.Engine.Common;
    using ObriNo.CarryMap.Engine.MapManager;
    using ObriNo.CarryMap.Engine.MapManager.Property;
    using ObriNo.CarryMap.Resources;
    using Microsoft.Win32;
    using System.Windows;

    /// <summary>
    /// The static class is reached by its full type name, so moving or renaming it breaks every
    /// caller.
    /// </summary>
    public static class CartoTools {
    }
}

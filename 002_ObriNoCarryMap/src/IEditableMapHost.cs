/*
 * Groups map parameters and renderer sets with a core map provider and an editable flag.
 */
#region using

using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Client.Desktop.Controls;
#endregion

namespace ObriNo.CarryMap
{
    internal interface IEditableMapHost : IMapParameters, IRendererSet
    {
        ICoreMapProvider CoreMapProvider { get; }

        bool IsEditable { get; }
    }
}

using System.Collections.Generic;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    /// <summary>
    /// The item types a TreeListBox knows, each with its additional-content mode and context menu.
    /// </summary>
    [NotObfuscated]
    public class ItemTypeInfoCollection : List<ItemTypeInfo>
    {
    }
}

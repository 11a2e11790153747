/*
 * Sealed subclass of NodeContainer that adds only one private boolean field and no behaviour.
 */
using System.Windows;
using JetBrains.Annotations;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
	[NotObfuscated]
	internal sealed class RootNodeContainer : NodeContainer
    {
        private bool alt;
    }

}

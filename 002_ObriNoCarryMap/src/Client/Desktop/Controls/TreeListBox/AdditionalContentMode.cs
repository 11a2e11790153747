/*
 * Four content modes for tree list box items, with None as the zero default.
 */
using System.Windows;
using JetBrains.Annotations;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
	[NotObfuscated]
	public enum AdditionalContentMode
    {
        None,
        Auto,
        Content,
        Children
    }
}

/*
 * Image size classes from Huge down to Tiny, with Undefined as zero default.
 */
using Alravex.eLiteMap.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
	[NotObfuscated]
    public enum ImageSizeType
    {
        Undefined,
        Huge,
        Big,
        Medium,
        Small,
        Tiny
    }
}

/*
 * Target platforms, each with the name XmlSerializer writes for it.
 */
using System.Xml.Serialization;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    [NotObfuscated]
    public enum Platform
    {
        [XmlEnum("Android")]
        Android,
        [XmlEnum("Desktop")]
        Desktop,
        [XmlEnum("iOS")]
        Ios,
        [XmlEnum("Windows Store")]
        Windows,
        /// <summary>
        /// Store equals Windows (3), so WinPhone still gets 4.
        /// </summary>
        Store = Windows,
        [XmlEnum("Windows Phone")]
        WinPhone
    }
}

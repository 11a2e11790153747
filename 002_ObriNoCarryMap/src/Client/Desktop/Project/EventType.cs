/*
 * Kinds of project event. XmlEnum makes XmlSerializer write each name in lower case, so Created is
 * stored as created, and reading expects that same spelling.
 */
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Alravex.eLiteMap.Common;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using Newtonsoft.Json;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    [NotObfuscated]
    public enum EventType
    {
        [XmlEnum("created")]
        Created,
        [XmlEnum("changed")]
        Changed,
        [XmlEnum("opened")]
        Opened,
        [XmlEnum("cloned")]
        Cloned,
        [XmlEnum("restored")]
        Restored
    }
}

using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Runtime.Serialization;

namespace ObriNo.CarryMap.Engine.Metadata
{
    /// <summary>
    /// Protection settings of a container. Only the members marked DataMember are serialized; the
    /// nullable dates and the computed flags are never written in either format.
    /// </summary>
    [NotObfuscated]
    [DataContract]
    public class ProtectionOptions
    {
        /// <summary>
        /// Exploitation period
        /// </summary>
        [XmlIgnore]
        public DateTime? ExpireDate { get; set; }

        /// <summary>
        /// The beginning of the period of operation
        /// </summary>
        [XmlIgnore]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Derived only from the two enable flags, so it does not look at the stored seconds or at
        /// the nullable dates. For example, an expire flag set to true with ExpireDateSeconds at 0
        /// still counts as protected.
        /// </summary>
        [XmlIgnore]
        public bool IsProtectedByDate => IsProtectedByExpireDate || IsProtectedByStartDate;

        /// <summary>
        /// True when any one of the device, password or date flags is set. It is computed on every
        /// read and never stored.
        /// </summary>
        [XmlIgnore]
        public bool IsProtected => IsProtectedByDeviceId || IsProtectedByPassword || IsProtectedByDate;

        /// <summary>
        /// Flag indicating you need to enter a password
        /// </summary>
        [XmlAttribute("protectedByPassword")]
        [DataMember(Name = "protectedByPassword")]
        public bool IsProtectedByPassword { get; set; }

        /// <summary>
        /// Hash of the password 
        /// </summary>
        [XmlAttribute("passwordChecksum")]
        [DataMember(Name = "passwordChecksum")]
        public uint PasswordChecksum { get; set; }

        /// <summary>
        /// Enable protection with an expiration date
        /// </summary>
        [XmlAttribute("protectedByExpireDate")]
        [DataMember(Name = "protectedByExpireDate")]
        public bool IsProtectedByExpireDate { get; set; }

        /// <summary>
        /// Expiration date in seconds
        /// </summary>
        [XmlAttribute("expireDate")]
        [DataMember(Name = "expireDate")]
        public long ExpireDateSeconds { get; set; }

        /// <summary>
        /// Enable protection with a start date
        /// </summary>
        [XmlAttribute("protectedByStartDate")]
        [DataMember(Name = "protectedByStartDate")]
        public bool IsProtectedByStartDate { get; set; }

        /// <summary>
        /// Start date in seconds
        /// </summary>
        [XmlAttribute("startDate")]
        [DataMember(Name = "startDate")]
        public long StartDateSeconds { get; set; }

        /// <summary>
        /// Enable protection by hardware device ID
        /// </summary>
        [XmlAttribute("protectedByDeviceId")]
        [DataMember(Name = "protectedByDeviceId")]
        public bool IsProtectedByDeviceId { get; set; }
    }
}

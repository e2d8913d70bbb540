/*
 * Carries device and account details attached to feedback, serialized as XML. OS type and
 * timestamp are typed properties the serializer skips; their string twins carry them into the XML
 * instead.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Bellelin.TV.AppRating.Model
{
    using Bellelin.TV.AppRating.Model.Enumerations;
    using Selberio.Core;

    [DataContract]
    public class TechnicalInfo : SerializableBase<TechnicalInfo>, IValidatable
    {
        

        public string AccountNumber { get; set; }

        public string DeviceModel { get; set; }

        public string AppVersion { get; set; }

        [XmlIgnore]
        [IgnoreDataMember]
        public OSType OSType { get; set; }

        [DataMember(Name = "OSType")]
        [XmlElement("OSType")]
        public string OsTypeString { get => OSType.Value; set => OSType = OSTypes.Parse(value); }

        public string OSVersion { get; set; }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime DateTime { get; set; }

        [DataMember(Name = "DateTime")]
        [XmlElement("DateTime")]
        public string DateTimeString { get => DateTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"); set => DateTime = System.DateTime.Parse(value); }
        public override void Deserialize(XDocument serialized)
        {
            TechnicalInfo technicalInfo = this.DeserializeFromXDocument(serialized);
            if (technicalInfo == null)
                return;
            AccountNumber = technicalInfo.AccountNumber;
            DeviceModel = technicalInfo.DeviceModel;
            AppVersion = technicalInfo.AppVersion;
            OSType = technicalInfo.OSType;
            OSVersion = technicalInfo.OSVersion;
            DateTime = technicalInfo.DateTime;
        }

        public bool Validate()
        {
            // A DateTime left at its default, DateTime.MinValue, fails the check.
            return !string.IsNullOrEmpty(AccountNumber)
                    && !string.IsNullOrEmpty(DeviceModel)
                    && !string.IsNullOrEmpty(AppVersion)
                    && OSType != null
                    && !string.IsNullOrEmpty(OSVersion)
                    && !DateTime.Equals(System.DateTime.MinValue);
        }
    }
}

/*
 * Holds the feedback form and its technical details as XML-serializable objects and checks that
 * they are complete before sending. FormFeedback nests one TechnicalInfo, and its Validate
 * requires that part to be present and valid too, so a form can be sent only when both levels
 * pass. TechnicalInfo exposes the OS type and the timestamp to the serializer as strings,
 * converting them on each get and set. Deserialize copies fields from a freshly deserialized
 * instance onto this one.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Selberio.Core;
using Bellelin.TV.AppRating.Model.Enumerations;

namespace Bellelin.TV.AppRating.Model
{
    [DataContract]
    public class FormFeedback : SerializableBase<FormFeedback>, IValidatable
    {
        public string Subject { get; set; }
        public string Message { get; set; }
        public string Email { get; set; }
        public TechnicalInfo TechnicalInfo { get; set; }

        /// <summary>
        /// Serialized as an attribute in the XML Schema instance namespace rather than as an
        /// element.
        /// </summary>
        [XmlAttribute(AttributeName = "noNamespaceSchemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Schema = "FormFeedback.xsd";

        #region ISerializable<XDocument> Implementation

        public override void Deserialize(System.Xml.Linq.XDocument serialized)
        {
            // The helper returns null when deserialization fails; the current values are then kept,
            // as LogAppRatingMessage keeps its form.
            var deserialized = ObjectExtensions.DeserializeFromXDocument(this, serialized);
            if (deserialized == null)
                return;
            this.Subject = deserialized.Subject;
            this.Message = deserialized.Message;
            this.Email = deserialized.Email;
            this.TechnicalInfo = deserialized.TechnicalInfo;
        }

        public bool Validate()
        {
            // Email may be empty; subject, message and a valid TechnicalInfo are required.
            return !string.IsNullOrEmpty(this.Message) &&
                   !string.IsNullOrEmpty(this.Subject) &&
                   TechnicalInfo != null &&
                   TechnicalInfo.Validate();
        }
        #endregion
    }

    [DataContract]
    public class TechnicalInfo : SerializableBase<TechnicalInfo>, IValidatable
    {
        public string AccountNumber { get; set; }
        public string DeviceModel { get; set; }
        public string AppVersion { get; set; }

        [XmlIgnore]
        [IgnoreDataMember]
        public OSType OSType { get; set; }

        [XmlElement("OSType")]
        [DataMember(Name = "OSType")]
        public string OsTypeString
        {
            // Writes the lower-case value, for example "android". The setter parses by name but
            // ignores case, so that text reads back as Android, and unknown text yields null.
            get { return OSType.Value; }
            set { OSType = OSTypes.Parse(value); }
        }

        public string OSVersion { get; set; }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime DateTime { get; set; }

        [XmlElement("DateTime")]
        [DataMember(Name = "DateTime")]
        public string DateTimeString
        {
            // The value is converted to UTC before the literal "Z" is appended.
            get { return DateTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ"); }
            // DateTime.Parse uses the current culture and throws on text it cannot read.
            set { DateTime = DateTime.Parse(value); }
        }

        #region ISerializable<XDocument> Implementation
        public override void Deserialize(System.Xml.Linq.XDocument serialized)
        {
            var deserialized = ObjectExtensions.DeserializeFromXDocument(this, serialized);
            if (deserialized == null)
                return;
            this.AccountNumber = deserialized.AccountNumber;
            this.DeviceModel = deserialized.DeviceModel;
            this.AppVersion = deserialized.AppVersion;
            this.OSType = deserialized.OSType;
            this.OSVersion = deserialized.OSVersion;
            this.DateTime = deserialized.DateTime;
        }

        public bool Validate()
        {
            // Every field except the timestamp must be non-empty. The timestamp must differ from
            // DateTime.MinValue, its default, so a timestamp that was never set fails.
            return !string.IsNullOrEmpty(this.AccountNumber) &&
                   !string.IsNullOrEmpty(this.DeviceModel) &&
                   !string.IsNullOrEmpty(this.AppVersion) &&
                   this.OSType != null &&
                   !string.IsNullOrEmpty(this.OSVersion) &&
                   !this.DateTime.Equals(DateTime.MinValue);
        }
        #endregion
    }
}

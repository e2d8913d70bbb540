namespace Bellelin.BTA.Model
{
    using System;
    using System.Xml.Linq;

    using Selberio.Core;

    using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents a T_CSCRecordingSelect.
    /// </summary>
    public class T_CSCRecordingSelect : IValidatable, ISerializer<T_CSCRecordingSelect, XElement>
    {
        #region Constants and Fields

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "T_CscRecordingSelect";

        /// <summary>
        /// The ProgramReferenceNumber.
        /// </summary>
        internal const string PropertyProgramReferenceNumber = "ProgRefNo";

        /// <summary>
        /// The StartTime.
        /// </summary>
        internal const string PropertyStartTime = "StartTime";

        /// <summary>
        /// The ChannelExternalId.
        /// </summary>
        internal const string PropertyChannelExternalId = "ChannelExtID";

        /// <summary>
        /// The UserRecordId.
        /// </summary>
        internal const string PropertyUserRecordId = "UserRecordID";

        /// <summary>
        /// The UserSeriesId.
        /// </summary>
        internal const string PropertyUserSeriesId = "UserSeriesID";

        #endregion


        #region Public Properties
        /// <summary>
        /// Gets or sets ProgramReferenceNumber.
        /// </summary>
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets StartTime.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets ChannelExternalId.
        /// </summary>
        public string ChannelExternalId { get; set; }

        /// <summary>
        /// Gets or sets UserRecordId.
        /// </summary>
        public T_UserRecordID UserRecordId { get; set; }

        /// <summary>
        /// Gets or sets UserSeriesId.
        /// </summary>
        public T_UserSeriesID UserSeriesId { get; set; }
        #endregion


        #region Public Methods

        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public bool Validate()
        {
            // Programme reference is mandatory, at most 14 characters; 14 passes, 15 fails.
            if (this.ProgramReferenceNumber == null || this.ProgramReferenceNumber.Length > 14)
            {
                return false;
            }

            // Rejects an unset StartTime, since a default DateTime equals MinValue.
            if (this.StartTime == DateTime.MinValue)
            {
                return false;
            }

            // UserRecordId and UserSeriesId are optional and not validated.
            if (this.ChannelExternalId == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Serialize. Returns null if doc is null.
        /// </summary>
        public XElement Serialize(T_CSCRecordingSelect typedObject)
        {
            XElement element = null;

            if (typedObject != null)
            {
                // Throws for invalid input rather than returning null, so only a null argument
                // yields null.
                if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

                // Optional ids are left out when null because LINQ to XML ignores null content;
                // StartTime is written as a millisecond count.
                element = new XElement(TypeName,
                    new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber),
                    new XElement(PropertyStartTime, typedObject.StartTime.TotalMillisecondsSince1970Jan1st()),
                    new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId),
                    typedObject.UserRecordId == null ? null : new XElement(PropertyUserRecordId, typedObject.UserRecordId.Value),
                    typedObject.UserSeriesId == null ? null : new XElement(PropertyUserSeriesId, typedObject.UserSeriesId.Value));
            }

            return element;
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public T_CSCRecordingSelect Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Non-generic bridge; a mismatched type becomes null and yields null.
        /// </summary>
        public object Serialize(object typedObject) => this.Serialize(typedObject as T_CSCRecordingSelect);
        public object Deserialize(object serialized) => this.Deserialize(serialized as XElement);
    }
}

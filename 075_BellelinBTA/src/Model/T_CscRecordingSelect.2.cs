using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent "CscRecordingSelect" type.
    /// </summary>
    public class T_CscRecordingSelect : Selberio.Core.IValidatable, Selberio.Core.ISerializer<T_CscRecordingSelect, XElement>
    {
        /// <summary>
        /// Define type name.
        /// </summary>
        public const string TypeName = "T_CscRecordingSelect";
        /// <summary>
        /// Defines property <see cref="ProgramReferenceNumber"/> name.
        /// </summary>
        public const string PropertyProgramReferenceNumber = "ProgRefNo";
        /// <summary>
        /// Defines property <see cref="StartTime"/> name.
        /// </summary>
        public const string PropertyStartTime = "StartTime";
        /// <summary>
        /// Defines property <see cref="ChannelExternalId"/> name.
        /// </summary>
        public const string PropertyChannelExternalId = "ChannelExtID";
        /// <summary>
        /// Defines property <see cref="UserRecordId"/> name.
        /// </summary>
        public const string PropertyUserRecordId = "UserRecordID";
        /// <summary>
        /// Defines property <see cref="UserSeriesId"/> name.
        /// </summary>
        public const string PropertyUserSeriesId = "UserSeriesID";

        /// <summary>
        /// Gets or sets the user series id.
        /// </summary>
        [DataMember(Name = "UserSeriesID")]
        public T_UserSeriesID UserSeriesId { get; set; }

        /// <summary>
        /// Gets or sets the user record id.
        /// </summary>
        [DataMember(Name = "UserRecordID")]
        public T_UserRecordID UserRecordId { get; set; }

        /// <summary>
        /// Gets or sets the channel external id.
        /// </summary>
        [DataMember(Name = "ChannelExtID")]
        public string ChannelExternalId { get; set; }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        [DataMember(Name = "StartTime")]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets the program reference number.
        /// </summary>
        [DataMember(Name = "ProgRefNo")]
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true, if valid, else false</returns>
        public bool Validate()
        {
            // Only the program reference, start time and channel external id are required;
            // UserRecordId and UserSeriesId may be left null and are then left out of the output.
            if (this.ProgramReferenceNumber == null)
            {
                return false;
            }
            // A default DateTime equals DateTime.MinValue, so this rejects a start time that was
            // never set.
            if (this.StartTime == DateTime.MinValue)
            {
                return false;
            }
            // A null channel id fails, but an empty string passes because only null is checked.
            if (this.ChannelExternalId == null)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Serializes.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The object serialized.</returns>
        public XElement Serialize(T_CscRecordingSelect typedObject)
        {
            // Serialize reads the fields of the argument and not this instance, so a null argument
            // throws NullReferenceException. It does not call Validate first, and XElement leaves
            // out the null optional children.
            return new XElement(TypeName,
                new XElement(PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber),
                new XElement(PropertyStartTime, typedObject.StartTime.TotalMillisecondsSince1970Jan1st()),
                new XElement(PropertyChannelExternalId, typedObject.ChannelExternalId),
                typedObject.UserRecordId == null ? null : new XElement(PropertyUserRecordId, typedObject.UserRecordId),
                typedObject.UserSeriesId == null ? null : new XElement(PropertyUserSeriesId, typedObject.UserSeriesId));
        }

        /// <summary>
        /// Deserializes.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns>The typed object.</returns>
        public T_CscRecordingSelect Deserialize(XElement serialized)
        {
            // Only the outgoing direction is supported, so both Deserialize overloads throw.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Serializes.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The serialized object.</returns>
        public object Serialize(object typedObject)
        {
            // The "as" cast turns an argument of another type into null, and the typed Serialize
            // then throws on it.
            return this.Serialize(typedObject as T_CscRecordingSelect);
        }

        /// <summary>
        /// Deserializes.
        /// </summary>
        /// <param name="serialized">The serialized object.</param>
        /// <returns>The typed object.</returns>
        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }
}

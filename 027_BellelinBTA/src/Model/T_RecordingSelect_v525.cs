/*
 * Builds the XML for a recording selection that G_URLRecording_v525 wraps. Validate checks only
 * the optional series episode, and Serialize writes a Recording element. Deserialize throws
 * NotSupportedException.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_RecordingSelect_v525 : IValidatable, ISerializer<T_RecordingSelect_v525, XElement>
    {
        public const string TypeName = "Recording";
        public const string PropertyUserRecordId = "UserRecordID";
        public const string PropertySystemRecordId = "SystemRecordID";
        public const string PropertySeriesEpisode = "G_SeriesEpisode";

        [DataMember(Name = PropertyUserRecordId)]
        public int UserRecordId { get; set; }
        [DataMember(Name = PropertySeriesEpisode)]
        public G_SeriesEpisode SeriesEpisode { get; set; }
        [DataMember(Name = PropertySystemRecordId)]
        public int SystemRecordId { get; set; }

        public bool Validate()
        {
            // A missing series episode is valid; a present one must pass its own Validate.
            return ((this.SeriesEpisode == null) || (this.SeriesEpisode.Validate()));
        }

        /// <summary>
        /// Writes UserRecordID and, when present, the series episode's serialized element;
        /// SystemRecordId is not written. The null for a missing episode is dropped because
        /// XElement ignores null content, so UserRecordId 7 gives
        /// &lt;Recording&gt;&lt;UserRecordID&gt;7&lt;/UserRecordID&gt;&lt;/Recording&gt;.
        /// </summary>
        public XElement Serialize(T_RecordingSelect_v525 typedObject)
        {
           return new XElement(TypeName, new object[] {
                    new XElement(PropertyUserRecordId, typedObject.UserRecordId),
                    (typedObject.SeriesEpisode == null) ? null : typedObject.SeriesEpisode.Serialize(typedObject.SeriesEpisode)});
        }

        public T_RecordingSelect_v525 Deserialize(XElement serialized)
        {
            throw new NotSupportedException();
        }

        #region ISerializer interface

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_RecordingSelect_v525);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        #endregion
    }
}

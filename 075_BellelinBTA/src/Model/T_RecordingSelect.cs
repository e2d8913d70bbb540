/*
 * Builds the Recording element that selects recordings in a request. T_RecordingSelect and
 * T_RecordingSelect_v525 each run Validate before serializing and throw InvalidOperationException
 * when it fails; absent IDs become null content, which XElement skips, and a series episode
 * contributes its UserSeriesID and ProgRefNo elements straight under Recording, not wrapped. The
 * v525 form adds an optional SystemRecordID child and requires exactly one selector. Neither class
 * supports deserialization.
 */
using System;
using System.Xml.Linq;

using Selberio.Core;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This structure of the request specifies the series recording or single recording
    /// that has to be selected from GetRecordingList response in GetRecordingQuota request.
    /// </summary>
    public class T_RecordingSelect : IValidatable, ISerializer<T_RecordingSelect, XElement>
    {
        internal const string TypeName = "Recording";
        internal const string PropertyUserRecordingId = "UserRecordID";
        internal const string PropertySeriesEpisode = "G_SeriesEpisode";

        public T_UserRecordID UserRecordId { get; set; }

        public G_SeriesEpisode SeriesEpisode { get; set; }
        
        /// <inheritdoc/>
        public bool Validate()
        {
            // Only checks a present SeriesEpisode; UserRecordId and SeriesEpisode may both be set,
            // or neither.
            return ((SeriesEpisode == null) || SeriesEpisode.Validate());
        }

        /// <inheritdoc/>
        public XElement Serialize(T_RecordingSelect typedObject)
        {
            if (!this.Validate())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // The integer cast compared with null decides whether a UserRecordID child is written;
            // a null SeriesEpisode adds nothing, through the null-conditional call.
            return new XElement(TypeName,
                ((integer)typedObject.UserRecordId == null) ? null : new XElement(PropertyUserRecordingId, typedObject.UserRecordId.Value),
                typedObject.SeriesEpisode?.Serialize(typedObject.SeriesEpisode));
        }

        /// <inheritdoc/>
        public T_RecordingSelect Deserialize(XElement serialized)
        {
            throw new NotSupportedException("Deserialization is not supported.");
        }

        /// <inheritdoc/>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_RecordingSelect);
        }

        /// <inheritdoc/>
        public object Deserialize(object serialized)
        {
            // Always ends in the NotSupportedException of the typed overload.
            return this.Deserialize(serialized as XElement);
        }
    }
    
    /// <summary>
    /// Namesake to <see cref="T_RecordingSelect"/> with an additional <c>SystemRecordId</c> property, which need to be specified in option rather than mandatory way.
    /// </summary>
    public class T_RecordingSelect_v525 : IValidatable, ISerializer<T_RecordingSelect_v525, XElement>
    {
        internal const string TypeName = "Recording";
        internal const string PropertyUserRecordingId = "UserRecordID";
        internal const string PropertySystemRecordId = "SystemRecordID";
        internal const string PropertySeriesEpisode = "G_SeriesEpisode";

        public T_UserRecordID UserRecordId { get; set; }

        public G_SeriesEpisode SeriesEpisode { get; set; }

        /// <summary>
        /// 	The identifier of the recording,  identifies the actual recording of a program.
        /// </summary>
        public T_SystemRecordID SystemRecordId { get; set; }

        /// <inheritdoc/>
        public bool Validate()
        {
            // True only when exactly one selector is present: UserRecordId alone, a valid
            // SeriesEpisode alone, or SystemRecordId alone. For example, UserRecordId plus
            // SystemRecordId fails the first branch, and all three absent fails the last.
            if ((integer)this.UserRecordId != null)
            {
                return ((this.SeriesEpisode == null) && ((integer)this.SystemRecordId == null));
            }
            else if (this.SeriesEpisode != null)
            {
                // Here UserRecordId is absent, so the episode must validate and SystemRecordId
                // must be absent.
                return (this.SeriesEpisode.Validate() && ((integer)this.SystemRecordId == null));
            }
            else
            {
                // Neither UserRecordId nor SeriesEpisode is set, so SystemRecordId is the only
                // remaining selector.
                return (((integer)this.SystemRecordId != null));
            }
        }

        /// <inheritdoc/>
        public XElement Serialize(T_RecordingSelect_v525 typedObject)
        {
            // A null typedObject, including one from the object overload when the cast fails,
            // throws NullReferenceException here.
            if (!typedObject.Validate())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // Validate allows a single selector, so only that one contributes content; the other
            // parts are null and skipped.
            return new XElement(T_RecordingSelect_v525.TypeName,
                ((integer)typedObject.UserRecordId == null) ? null : new XElement(T_RecordingSelect_v525.PropertyUserRecordingId, typedObject.UserRecordId.Value),
                ((integer)typedObject.SystemRecordId == null) ? null : new XElement(T_RecordingSelect_v525.PropertySystemRecordId, typedObject.SystemRecordId.Value),
                typedObject.SeriesEpisode?.Serialize(typedObject.SeriesEpisode));
        }

        /// <inheritdoc/>
        public T_RecordingSelect_v525 Deserialize(XElement serialized)
        {
            throw new NotSupportedException("Deserialization is not supported.");
        }

        /// <inheritdoc/>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_RecordingSelect_v525);
        }

        /// <inheritdoc/>
        public object Deserialize(object serialized)
        {
            // Always throws, by way of the typed overload.
            return this.Deserialize(serialized as XElement);
        }
    }
}

/*
 * Builds the XML request for duplicating a series recording, keyed by a userSeriesId attribute on
 * the inner element. It uses the same inner element name as the single-recording request. Most
 * settings are nullable and are written only when set, so the receiver sees just the options the
 * caller chose. Validate demands a non-empty series id, and Serialize runs it before building
 * anything.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocDuplicateSeriesRecording : BaseBTADoc<BTADocDuplicateSeriesRecording>
    {
        internal const string TypeName = "DuplicateRecordingDoc";

        internal const string PropertyDeepCopy = "DeepCopy";
        internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        internal const string PropertyChannelBound = "ChannelBound";
        internal const string PropertyEpisodeScope = "EpisodeScope";
        internal const string PropertyEpisodesToKeep = "NrEpisodesToKeep";
        internal const string PropertyIsPrivate = "Private";
        internal const string PropertyUserSeriesId = "userSeriesId";

        public bool? DeepCopy { get; set; }
        public bool? DeleteWhenSpaceNeeded { get; set; }
        public bool? ChannelBound { get; set; }
        public EpisodeScope EpisodeScope { get; set; }
        public int? EpisodesToKeep { get; set; }
        public bool? IsPrivate { get; set; }

        public T_UserSeriesID UserSeriesId { get; set; }

        public override bool Validate()
        {
            // A null UserSeriesId fails, and so does an id whose Value is null or empty.
            return !string.IsNullOrEmpty(this.UserSeriesId?.Value);
        }

        public override XDocument Serialize(BTADocDuplicateSeriesRecording typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // Each optional flag follows one pattern: HasValue picks between a child element
                // and null, and XElement drops null content. A set value such as true becomes
                // "true" via ToString().ToLower().
                result = new XDocument(new XElement(BaseBTADoc<BTADocDuplicateSeriesRecording>.TypeName,
                    new XElement(BTADocDuplicateSeriesRecording.TypeName,
                        typedObject.DeepCopy.HasValue ? new XElement(BTADocDuplicateSeriesRecording.PropertyDeepCopy, typedObject.DeepCopy.ToString().ToLower()) : null,
                        typedObject.DeleteWhenSpaceNeeded.HasValue ? new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()) : null,
                        typedObject.ChannelBound.HasValue ? new XElement(PropertyChannelBound, typedObject.ChannelBound.ToString().ToLower()) : null,
                        new XElement(PropertyEpisodeScope, typedObject.EpisodeScope.Value),
                        new XElement(PropertyEpisodesToKeep, typedObject.EpisodesToKeep?.ToString()),
                        typedObject.IsPrivate.HasValue ? new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()) : null,
                        new XAttribute(PropertyUserSeriesId, typedObject.UserSeriesId.Value))));
            }
            return result;
        }

        public override BTADocDuplicateSeriesRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}

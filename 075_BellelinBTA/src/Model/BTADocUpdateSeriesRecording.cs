/*
 * Builds the XML for a series recording update. The user series ID is the only required value and
 * is written as an attribute of UpdateSeriesRecordingDoc, while each optional setting becomes a
 * child element only when set. Validate runs before any XML is built and a failed check throws
 * InvalidOperationException; a null argument yields null.
 */
using Bellelin.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateSeriesRecording : BaseBTADoc<BTADocUpdateSeriesRecording>
    {
        internal const String TypeName = "UpdateSeriesRecordingDoc";
        internal const String PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        internal const String PropertyChannelBound = "ChannelBound";
        internal const String PropertyEpisodeScope = "EpisodeScope";
        internal const String PropertyEpisodesToKeep = "NrEpisodesToKeep";
        internal const String PropertyIsPrivate = "Private";
        internal const String PropertyRequestedRetention = "RetentionReq";
        internal const String PropertyUserSeriesId = "userSeriesID";

        public bool? DeleteWhenSpaceNeeded { get; set; }
        public bool? ChannelBound { get; set; }
        public EpisodeScope EpisodeScope { get; set; }
        public int? EpisodesToKeep { get; set; }
        public bool? IsPrivate { get; set; }
        public T_Retention RequestedRetention { get; set; }
        public T_UserSeriesID UserSeriesId { get; set; }

        public override bool Validate()
        {
            // Only the series ID is required, and Serialize reads UserSeriesId.Value unguarded,
            // relying on this check.
            return UserSeriesId != null;
        }

        public override XDocument Serialize(BTADocUpdateSeriesRecording typedObject)
        {
            XDocument rval = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The base class's TypeName must be named explicitly because the bare TypeName
                // here is this class's UpdateSeriesRecordingDoc, which is used for the inner
                // element.
                rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateSeriesRecording>.TypeName,
                             new XElement(TypeName,
                                typedObject.DeleteWhenSpaceNeeded == null ? null : new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                                typedObject.ChannelBound == null ? null : new XElement(PropertyChannelBound, typedObject.ChannelBound.ToString().ToLower()),
                                typedObject.EpisodeScope == null ? null : new XElement(PropertyEpisodeScope, typedObject.EpisodeScope.Value),
                                typedObject.EpisodesToKeep == null ? null : new XElement(PropertyEpisodesToKeep, typedObject.EpisodesToKeep.ToString()),
                                typedObject.IsPrivate == null ? null : new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()),
                                typedObject.RequestedRetention == T_Retention.Undefined ? null : new XElement(PropertyRequestedRetention, typedObject.RequestedRetention.Value),
                                new XAttribute(PropertyUserSeriesId, typedObject.UserSeriesId.Value)
                 )));
            }

            return rval;
		}

		public override BTADocUpdateSeriesRecording Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }
}

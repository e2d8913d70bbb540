#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Serialization;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the BTV update series recording document.
    /// </summary>
    public class BTADocUpdateSeriesRecording : BaseBTADoc<BTADocUpdateSeriesRecording>
    {
        #region - Constants -

        /// <summary>
        /// The wire document type name as used by the communication interface ('UpdateSeriesRecordingDoc').
        /// </summary>
        public const string TypeName = "UpdateSeriesRecordingDoc";

        /// <summary>
        /// Deprecated.
        /// </summary>
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";

        /// <summary>
        /// The wire property name as defined in the communication interface ('ChannelBound').
        /// </summary>
        public const string PropertyChannelBound = "ChannelBound";

        /// <summary>
        /// The wire property name as defined in the communication interface ('EpisodeScope').
        /// </summary>
        public const string PropertyEpisodeScope = "EpisodeScope";

        /// <summary>
        /// The wire property name as defined in the communication interface ('NrEpisodesToKeep').
        /// </summary>
        public const string PropertyEpisodesToKeep = "NrEpisodesToKeep";

        /// <summary>
        /// The wire property name as defined in the communication interface ('Private').
        /// </summary>
        public const string PropertyIsPrivate = "Private";

        /// <summary>
        /// The wire property name as defined in the communication interface ('RetentionReq').
        /// </summary>
        public const string PropertyRequestedRetention = "RetentionReq";

        /// <summary>
        /// The wire property name as defined in the communication interface ('userSeriesID').
        /// </summary>
        public const string PropertyUserSeriesId = "userSeriesID";

        #endregion

        #region - Properties -

        /// <summary>
        /// Deprecated.
        /// </summary>
        [DataMember(Name = PropertyDeleteWhenSpaceNeeded)]
        public bool? DeleteWhenSpaceNeeded /* optional */ { get; set; } /* optional */

        /// <summary>
        /// Flag which indicates whether the recording event is bound to a specific channel. Otherwise, recoridng will be
        /// scheduled across all broadcasters that provide the event (off air recording, in some programmed way).
        /// </summary>
        [DataMember(Name = PropertyChannelBound)]
        public bool? ChannelBound /* optional */ { get; set; }

        /// <summary>
        /// Episode scope: New, Any.
        /// </summary>
        [DataMember(Name = PropertyEpisodeScope)]
        public EpisodeScope EpisodeScope /* optional */ { get; set; }

        /// <summary>
        /// The maximum amount of recordings in the series to retain. After reaching this 
        /// limit the series is in an inactive state until recordings are deleted such that 
        /// the number of stored recordings is lower than the maximum. 0 means unlimited.
        /// </summary>
        [DataMember(Name = PropertyEpisodesToKeep)]
        public int? EpisodesToKeep /* optional */ { get; set; }

        /// <summary>
        /// Flag which indicates whether the documents is hidden or visible in the wish list (true
        /// if hidden only to the user (other users in the same account will still see the document)).
        /// Default value is false.
        /// </summary>
        [DataMember(Name = PropertyIsPrivate)]
        public bool? IsPrivate /* optional */ { get; set; }
        
        /// <summary>
        /// Requested recording retention type. Can only be set when the status of the recording is Scheduled.
        /// </summary>
        [DataMember(Name = PropertyRequestedRetention)]
        public T_Retention RequestedRetention { get; set; } /* optional */

        /// <summary>
        /// The unique identifier of the series.
        /// </summary>
        [DataMember(Name = PropertyUserSeriesId)]
        public int UserSeriesId { get; set; }
        #endregion

        #region - IValidatable Impl. -

        /// <summary>
        /// Determine whether the document has valid contents.
        /// </summary>
        /// <returns>
        /// Flag indicating whether the value passes validation.
        /// </returns>
        public override bool Validate()
        {
            // Always true: EpisodesToKeep is not range-checked, so negative values are written
            // as-is; the property comment gives 0 as meaning unlimited.
            return true;
        }

        #endregion

        #region - ISerializer (partial) Impl. -

        /// <summary>
        /// Serializes a typed object instance to a wire XML document taking in account the
        /// cardinality defined by the wire interface.
        /// </summary>
        /// <param name="typedObject">
        /// The typed object in question.
        /// </param>
        /// <returns>
        /// The XML representation of the typed object.
        /// </returns>
        public override XDocument Serialize(BTADocUpdateSeriesRecording typedObject)
        {
            // A null input yields a null document, not an exception.
            XDocument result = null;

            if (typedObject != null)
            {
                // Checked before building so no XML is produced for an invalid instance.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Same outer wrapper as the other update documents. Null branches are skipped by
                // LINQ to XML, so unset nullable flags, a null EpisodeScope or RequestedRetention,
                // and an unset EpisodesToKeep produce no element. Booleans are lower-cased to
                // match the wire form "true"/"false". EpisodesToKeep of 0 is still written because
                // only null omits it. UserSeriesId always goes out as an attribute of the inner
                // element.
                result = new XDocument(
                    new XElement(BaseBTADoc<BTADocUpdateSeriesRecording>.TypeName, 
                        new XElement(TypeName,

                            // False only if explicitly specified, otherwise optional.
                            typedObject.DeleteWhenSpaceNeeded is bool
                                ? new XElement(PropertyDeleteWhenSpaceNeeded, 
                                    typedObject.DeleteWhenSpaceNeeded.ToString().ToLower())
                                : null,

                            // False only if explicitly specified, otherwise optional.
                            typedObject.ChannelBound is bool
                                ? new XElement(PropertyChannelBound, typedObject.ChannelBound.ToString().ToLower()) 
                                : null,
                            
                            // Required if specified.
                            typedObject.EpisodeScope != null
                                ? new XElement(PropertyEpisodeScope, typedObject.EpisodeScope.Name)
                                : null,

                            // Required if specified.
                            typedObject.EpisodesToKeep is int
                                ? new XElement(PropertyEpisodesToKeep, typedObject.EpisodesToKeep.ToString())
                                : null,

                            // True only if explicitly specified, otherwise optional.
                            typedObject.IsPrivate is bool
                                ? new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower())
                                : null,

                            // Required if specified.
                            typedObject.RequestedRetention != null
                                ? new XElement(PropertyRequestedRetention, typedObject.RequestedRetention.Name)
                                : null,

                            // Required.
                            new XAttribute(PropertyUserSeriesId, typedObject.UserSeriesId.ToString()))));
            }

            // Null only when typedObject was null.
            return result;
        }
        
        /// <summary>
        /// Deserializes an XML wire document as defined by the BTV wire API to a typed object instance.
        /// </summary>
        /// <param name="xdocument">
        /// The XML wire representation of the document.
        /// </param>
        /// <returns>
        /// The typed object instance.
        /// </returns>
        public override BTADocUpdateSeriesRecording Deserialize(XDocument xdocument)
        {
            // Deserialization is not provided; calls always throw.
            throw new NotSupportedException();
        }

        #endregion
    }

}
#pragma warning restore 1591

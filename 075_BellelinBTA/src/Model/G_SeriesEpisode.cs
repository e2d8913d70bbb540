using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    ///  This structure of the request specifies the series episode that has to be selected from GetRecordingList
    ///  response in GetRecordingQuota request.
    /// </summary>
    public class G_SeriesEpisode : IValidatable, ISerializer<G_SeriesEpisode, IEnumerable<XNode>>
    {
        /// <summary>
        /// The element name used for the wrapper built in Serialize.
        /// </summary>
        internal const string TypeName = "G_SeriesEpisode";
        internal const string PropertyUserSeriesId = "UserSeriesID";
        internal const string PropertyProgramReferenceNumber = "ProgRefNo";

        /// <summary>
        ///  Identifier of the user associated with series recording. Correspondence
        ///  with scheduleTrailID delivered to server as part of Recording element in schedulingPrograms operation.
        /// </summary>
        public T_UserSeriesID UserSeriesId { get; set; }

        /// <summary>
        /// 	Unique Program Reference Number which is regionalized. Maps to the catchupId element,
        ///     whose child attribute within the assetData element contains the same value, of the
        ///     ContentManagementSystemsData.xml file.
        /// </summary>
        public string ProgramReferenceNumber { get; set; }

        /// <inheritdoc/>
        public bool Validate()
        {
            // A valid episode needs a UserSeriesId whose Value is neither null nor empty.
            // ProgramReferenceNumber must not be null, but an empty string still passes.
            return !string.IsNullOrEmpty(UserSeriesId?.Value) && ProgramReferenceNumber != null;
        }

        /// <inheritdoc/>
        public IEnumerable<XNode> Serialize(G_SeriesEpisode typedObject)
        {
            // Stays null when the argument is null, so callers get null rather than an exception
            // for a missing episode.
            IEnumerable<XNode> serialized = null;

            if (typedObject != null)
            {
                // The check runs on the argument, not on this instance, so the result depends only
                // on the object passed in.
                if (typedObject.Validate())
                {
                    // Only the child nodes are returned; the "G_SeriesEpisode" wrapper element is
                    // dropped. The parent element receives UserSeriesID and ProgRefNo as direct
                    // children, in that order.
                    serialized = (new XElement(G_SeriesEpisode.TypeName,
                        new XElement(G_SeriesEpisode.PropertyUserSeriesId, typedObject.UserSeriesId.Value),
                        new XElement(G_SeriesEpisode.PropertyProgramReferenceNumber, typedObject.ProgramReferenceNumber)))
                        .Nodes();
                }
                else
                {
                    // An invalid episode throws rather than producing a partial element.
                    throw new InvalidOperationException("Validation failed.");
                }
            }

            return serialized;
        }

        /// <inheritdoc/>
        public G_SeriesEpisode Deserialize(IEnumerable<XNode> serialized)
        {
            // This type only writes requests, so reading one back always throws.
            throw new NotSupportedException("Deserialization is not supported.");
        }

        /// <inheritdoc/>
        public object Serialize(object typedObject)
        {
            // Anything that is not a G_SeriesEpisode becomes null through the as cast, so it
            // serializes to null instead of throwing.
            return this.Serialize(typedObject as G_SeriesEpisode);
        }

        /// <inheritdoc/>
        public object Deserialize(object serialized)
        {
            // Always throws NotSupportedException, whatever is passed in.
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
    }

    /// <summary>
    /// This represents server resource as 9 digit external (Apsolute) identifier
    /// (HoldersLib/User/0.5.2.5/HoldersLib-Apsolute.yml is specifying offset integer value: "T_Apsolute_inline_int_offset").
    /// </summary>
    public class MTP
    {
        /// <summary>
        /// The backend name is all caps ("MTPID").
        /// </summary>
        internal const string PropertyMtpId = "MTPID";

        /// <summary>
        /// This represents server resource as 9 digit external (Apsolute) identifier
        /// (HoldersLib/User/0.5.2.5/HoldersLib-Apsolute.yml is specifying offset integer value: "T_Apsolute_inline_int_offset").
        /// </summary>
        /// <remarks>
        /// Use: Required.
        /// Type: select type of: T_MTP_id
        /// Max length: 9 digits
        /// </remarks>
        public string MTPId { get; set; }
    }
}

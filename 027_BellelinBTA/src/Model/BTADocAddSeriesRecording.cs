/*
 * Builds the XML request for a series recording. Validate needs a content type plus one valid
 * aired-program group, and it checks the C group first. Serialize runs Validate, throws
 * InvalidOperationException if it fails, and writes a BTA root holding an AddSeriesRecordingDoc
 * element. The children follow a fixed order: content type, the two program groups, the delete,
 * channel and scope settings, the episode count, then the optional privacy flag and retention
 * request.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocAddSeriesRecording : BaseBTADoc<BTADocAddSeriesRecording>
    {
        public new const string TypeName = "AddSeriesRecordingDoc";

        public const string PropertyContentType = "ContentType";
        public const string PropertyAiredProgramC = "G_AiredProgram_C";
        public const string PropertyAiredProgramB = "G_AiredProgram_B";
        
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        public const string PropertyChannelBound = "ChannelBound";
        public const string PropertyEpisodeScope = "EpisodeScope";
        public const string PropertyEpisodesToKeep = "NrEpisodesToKeep";
        public const string PropertyIsPrivate = "Private";
        public const string PropertyRequestedRetention = "RetentionReq";


        [DataMember(Name = PropertyContentType)]
        public C_ContentType ContentType { get; set; }

        /// <summary>
        /// The property holds a G_AiredProgram_A value, while its DataMember name is the C
        /// constant.
        /// </summary>
        [DataMember(Name = PropertyAiredProgramC)]
        public G_AiredProgram_A G_AiredProgram_C { get; set; }

        [DataMember(Name = PropertyAiredProgramB)]
        public G_AiredProgram_B G_AiredProgram_B { get; set; }

        [DataMember(Name = PropertyDeleteWhenSpaceNeeded)]
        public bool DeleteWhenSpaceNeeded { get; set; }

        [DataMember(Name = PropertyChannelBound)]
        public bool ChannelBound { get; set; }

        [DataMember(Name = PropertyEpisodeScope)]
        public EpisodeScope EpisodeScope { get; set; }

        [DataMember(Name = PropertyEpisodesToKeep)]
        public int EpisodesToKeep { get; set; }

        /// <summary>
        /// Nullable so that no Private element is written when it is unset. A set value becomes
        /// "true" or "false".
        /// </summary>
        [DataMember(Name = PropertyIsPrivate)]
        public bool? IsPrivate { get; set; }

        [DataMember(Name = PropertyRequestedRetention)]
        public T_Retention RequestedRetention { get;set; }

        public override XDocument Serialize(BTADocAddSeriesRecording typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The groups use ?. so a null group yields null, which XElement skips.
                // EpisodesToKeep is written as its decimal string, e.g. 5 becomes "5", and nothing
                // here limits its range.
                result = new XDocument(new XElement(BaseBTADoc<BTADocAddSeriesRecording>.TypeName,
                                               new XElement(TypeName,
                                                   new XElement(PropertyContentType, typedObject.ContentType.Name),
                                                   typedObject.G_AiredProgram_C?.Serialize(typedObject.G_AiredProgram_C),
                                                   typedObject.G_AiredProgram_B?.Serialize(typedObject.G_AiredProgram_B),
                                                   new XElement(BTADocAddSeriesRecording.PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                                               new XElement(PropertyChannelBound, typedObject.ChannelBound.ToString().ToLower()),
                                                    new XElement(PropertyEpisodeScope, typedObject.EpisodeScope.Name),
                                                    new XElement(PropertyEpisodesToKeep, typedObject.EpisodesToKeep.ToString()),
                                                    !typedObject.IsPrivate.HasValue ? null : new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()),
                                                    typedObject.RequestedRetention == null ? null : new XElement(PropertyRequestedRetention, typedObject.RequestedRetention.Name))));
            }

            return result;
        }

        public override BTADocAddSeriesRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serialize calls this before any element is built, so a document that fails here never
        /// reaches XML.
        /// </summary>
        public override bool Validate()
        {
            if (ContentType == null)
            {
                return false;
            }
            // Same rule as single recordings: a set C group decides alone; otherwise the B group
            // must be present and valid.
            if (G_AiredProgram_C != null)
            {
                return G_AiredProgram_C.Validate();
            }
            return G_AiredProgram_B != null && G_AiredProgram_B.Validate();
        }
    }
}

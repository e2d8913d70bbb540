/*
 * Builds the XML request that starts a watch session for one content source: a movie item, a
 * recording, a TV channel or an aired program. Validate needs a unique id, an accepted combination
 * of sources and a valid source. Serialize runs Validate and throws InvalidOperationException on
 * failure. It then writes the set sources followed by the id inside a BTA root and a
 * CscStartWatchDoc element.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocCscStartWatch : BaseBTADoc<BTADocCscStartWatch>
    {
        public new const string TypeName = "CscStartWatchDoc";

        public const string PropertyUrlMovieItem = "G_URL_MovieItem";
        public const string PropertyUrlCscRecording = "G_URL_CscRecording";
        public const string PropertyUrlTVChannel = "G_URL_TVChannel";
        public const string PropertyUrlCUTV = "G_URL_CUTV";
        public const string PropertyAiredProgram = "G_AiredProgram_B";

        public const string PropertyUniqueId = "CSCUniqueID";

        #region Properties

        /// <summary>
        /// The four source properties are alternatives; Validate decides which combinations are
        /// accepted.
        /// </summary>
        [DataMember(Name = PropertyAiredProgram)]
        public G_AiredProgram_B AiredProgram { get; set; }

        [DataMember(Name = PropertyUrlTVChannel)]
        public G_URLTVChannel UrlTVChannel { get; set; }

        [DataMember(Name = PropertyUrlCscRecording)]
        public G_URLCscRecording UrlCscRecording { get; set; }

        [DataMember(Name = PropertyUrlMovieItem)]
        public G_URLMovieItem UrlMovieItem { get; set; }

        [DataMember(Name = PropertyUniqueId)]
        public string UniqueId { get; set; }

        #endregion Properties

        public override bool Validate()
        {
            if (UniqueId == null)
            {
                return false;
            }

            // The XOR chain is true when an odd number of the four sources is set. With one set it
            // passes; with none or two set it fails.
            if (!(UrlMovieItem != null ^ UrlCscRecording != null ^ UrlTVChannel != null ^ AiredProgram != null))
            {
                return false;
            }

            // Sources are checked in declaration order with short-circuiting, so the first set
            // source that validates makes the result true.
            return
                (UrlMovieItem != null && UrlMovieItem.Validate()) ||
                (UrlCscRecording != null && UrlCscRecording.Validate()) ||
                (UrlTVChannel != null && UrlTVChannel.Validate()) ||
                (AiredProgram != null && AiredProgram.Validate());
        }

        public override XDocument Serialize(BTADocCscStartWatch typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The sources and UniqueId are read from typedObject.
                // Null sources add no element, and UniqueId is always
                // written last.
                result = new XDocument(new XElement(BaseBTADoc<BTADocCscStartWatch>.TypeName,
                    new XElement(TypeName,
                        typedObject.UrlMovieItem?.Serialize(typedObject.UrlMovieItem),
                        typedObject.UrlCscRecording?.Serialize(typedObject.UrlCscRecording),
                        typedObject.UrlTVChannel?.Serialize(typedObject.UrlTVChannel),
                        typedObject.AiredProgram?.Serialize(typedObject.AiredProgram),
                        new XElement(PropertyUniqueId, typedObject.UniqueId))));
            }

            return result;
        }

        public override BTADocCscStartWatch Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}

using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Response from BTA for an GetUrl.
    /// </summary>
    public class BTADocGetUrl : BaseBTADoc<BTADocGetUrl>
    {
        /// <summary>
        /// Defines type name.
        /// </summary>
        public const string TypeName = "URLDoc";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyUrlMovieItem = "G_URL_MovieItem";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyUrlRecording = "G_URL_Recording";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyUrlTvChannel = "G_URL_TVChannel";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyUrlCatchupTv = "G_URL_CUTV";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyAiredProgram = "G_AiredProgramB";

        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

        /// <summary>
        /// Gets or sets URL movie item.
        /// </summary>
        [DataMember(Name = "G_URL_MovieItem")]
        public G_URLMovieItem UrlMovieItem { get; set; }

        /// <summary>
        /// Gets or sets URL recording item.
        /// </summary>
        [DataMember(Name = "G_URL_Recording")]
        public G_URLRecording UrlRecording { get; set; }

        /// <summary>
        /// Gets or sets URL TV Channel item.
        /// </summary>
        [DataMember(Name = "G_URL_TVChannel")]
        public G_URLTVChannel UrlTvChannel { get; set; }

        /// <summary>
        /// Gets or sets URL CUTV item.
        /// </summary>
        [DataMember(Name = "G_URL_CUTV")]
        public G_URL_CUTV UrlCatchupTv { get; set; }

        /// <summary>
        /// Gets or sets the aired program item.
        /// </summary>
        [DataMember(Name = "G_AiredProgramB")]
        public G_AiredProgram_B AiredProgram { get; set; }

        /// <summary>
        /// Gets or set the SessionBasedDeviceID
        /// </summary>
        [DataMember(Name = "SessionBasedDeviceID")]
        public string SessionBasedDeviceID { get; set; }

        /// <summary>
        /// Validates the BTA doc.
        /// </summary>
        /// <returns>true, if valid, else false.</returns>
        public override bool Validate()
        {
            // Only the first non-null payload is validated, in the order movie, recording, TV
            // channel, catch-up, aired program. Any later payloads that are also set are never
            // checked.
            if (this.UrlMovieItem != null)
            {
                return this.UrlMovieItem.Validate();
            }

            if(this.UrlRecording != null)
            {
                return this.UrlRecording.Validate();
            }

            if(this.UrlTvChannel != null)
            {
                return this.UrlTvChannel.Validate();
            }

            if(this.UrlCatchupTv != null)
            {
                return this.UrlCatchupTv.Validate();
            }

            // At least one payload must be set, otherwise the document is invalid.
            return this.AiredProgram == null ? false : this.AiredProgram.Validate();
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The BTA getURL request object.</param>
        /// <returns>The serialized object.</returns>
        public override XDocument Serialize(BTADocGetUrl typedObject)
        {
            XDocument result = null;

            // A null argument gives a null result instead of an exception.
            if (typedObject != null)
            {
                // Validation runs before the XML is built, so a document with no payload or a bad
                // payload never reaches the output.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The payloads are checked in the same order as in Validate, and only the first
                // non-null one is written. This keeps the validated part and the written part the
                // same. The output is nested as the base root, then URLDoc, then the payload, with
                // SessionBasedDeviceID as an optional sibling.
                result = new XDocument(
                    new XElement(
                        BaseBTADoc<BTADocGetUrl>.TypeName,
                        new XElement(TypeName,
                        typedObject.UrlMovieItem != null ? typedObject.UrlMovieItem.Serialize(typedObject.UrlMovieItem) :
                        typedObject.UrlRecording != null ? typedObject.UrlRecording.Serialize(typedObject.UrlRecording) :
                        typedObject.UrlTvChannel != null ? typedObject.UrlTvChannel.Serialize(typedObject.UrlTvChannel) :
                        typedObject.UrlCatchupTv != null ? typedObject.UrlCatchupTv.Serialize(typedObject.UrlCatchupTv) :
                        typedObject.AiredProgram?.Serialize(typedObject.AiredProgram),
                        typedObject.SessionBasedDeviceID == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceID))
                    ));
            }

            return result;
        }

        /// <summary>
        /// Deserializes the specified x document.
        /// </summary>
        /// <param name="xdocument">The x document.</param>
        /// <returns>The object deserialized.</returns>
        public override BTADocGetUrl Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }
}

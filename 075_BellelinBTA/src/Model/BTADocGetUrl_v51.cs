using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Response from BTA for an GetUrl.
    /// </summary>
    public class BTADocGetUrl_v51 : BaseBTADoc<BTADocGetUrl_v51>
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
        /// Defines property name.
        /// </summary>
        public const string PropertyAcceptedMTPs = "AcceptedMTPs";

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
        /// Gets or sets the accepted mtps (DASH,ADAPTIVE,MSS)
        /// </summary>
        [DataMember(Name = "AcceptedMTPs")]
        public string AcceptedMTPs { get; set; }

        /// <summary>
        /// Validates the BTA doc.
        /// </summary>
        /// <returns>true, if valid, else false.</returns>
        public override bool Validate()
        {
            // The payload priority is the same as in Validate and Serialize, so the checked and
            // written payloads match. Later payloads are ignored.
            if (this.UrlMovieItem != null)
            {
                return this.UrlMovieItem.Validate();
            }

            if (this.UrlRecording != null)
            {
                return this.UrlRecording.Validate();
            }

            if (this.UrlTvChannel != null)
            {
                return this.UrlTvChannel.Validate();
            }

            if (this.UrlCatchupTv != null)
            {
                return this.UrlCatchupTv.Validate();
            }

            if (this.AiredProgram != null)
            {
                return this.AiredProgram.Validate();
            }

            // A document with no payload at all is rejected.
            return false;
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The BTA getURL request object.</param>
        /// <returns>The serialized object.</returns>
        public override XDocument Serialize(BTADocGetUrl_v51 typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                // A null document returns null, and an invalid one throws before any XML is built.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // SessionBasedDeviceID and AcceptedMTPs are read from typedObject. The
                // AcceptedMTPs element is always written, and it is empty when the value is null.
                result = new XDocument(
                    new XElement(
                        BaseBTADoc<BTADocGetUrl_v51>.TypeName,
                        new XElement(TypeName,
                        typedObject.UrlMovieItem != null ? typedObject.UrlMovieItem.Serialize(typedObject.UrlMovieItem) :
                        typedObject.UrlRecording != null ? typedObject.UrlRecording.Serialize(typedObject.UrlRecording) :
                        typedObject.UrlTvChannel != null ? typedObject.UrlTvChannel.Serialize(typedObject.UrlTvChannel) :
                        typedObject.UrlCatchupTv != null ? typedObject.UrlCatchupTv.Serialize(typedObject.UrlCatchupTv) :
                        typedObject.AiredProgram?.Serialize(typedObject.AiredProgram),
                        typedObject.SessionBasedDeviceID == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceID),
                        new XElement(PropertyAcceptedMTPs, typedObject.AcceptedMTPs)
                    )));
            }


            return result;
        }

        /// <summary>
        /// Deserializes the specified x document.
        /// </summary>
        /// <param name="xdocument">The x document.</param>
        /// <returns>The object deserialized.</returns>
        public override BTADocGetUrl_v51 Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }
}

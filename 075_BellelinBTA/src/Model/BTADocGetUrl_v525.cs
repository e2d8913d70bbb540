/*
 * Builds the URL request document for one playable item: a movie, recording, TV channel, catch-up
 * programme by id or by time, or aired programme. Validate checks the null pattern of those six
 * groups and then hands off to the group that is set. Serialize writes each non-null group's XML
 * inside a URLDoc element under the base root. After the groups it writes the optional device id,
 * accepted MTP list and MIME types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocGetUrl_v525 : BaseBTADoc<BTADocGetUrl_v525>
    {
        internal const string TypeName = "URLDoc";

        internal const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
        internal const string PropertyAcceptedMTPs = "AcceptedMTPs";
        internal const string PropertyAcceptedMIMETypes = "AcceptedMIMETypes";

        public G_URL_MovieItem UrlMovieItem { get; set; }
        public G_URL_Recording_v525 UrlRecording { get; set; }
        public G_URL_TVChannel UrlTvChannel { get; set; }
        public G_URL_CUTV UrlCatchupTv { get; set; }
        public G_URL_CUTV_TimeBased UrlCatchupTvTimeBased { get; set; }
        public G_AiredProgram_B AiredProgram { get; set; }
        public string SessionBasedDeviceId { get; set; }
        public List<MTPExternalId> AcceptedMTPs { get; set; }
        public string AcceptedMIMETypes { get; set; }

        public override bool Validate()
        {
            if ((!(this.UrlMovieItem == null) ^ (this.UrlRecording == null))
                ^ (this.UrlTvChannel == null)
                ^ (this.UrlCatchupTv == null)
                ^ (this.UrlCatchupTvTimeBased == null)
                ^ (this.AiredProgram == null))
            {
                return false;
            }

            // The first non-null group in the order movie, recording, TV channel, catch-up,
            // time-based catch-up decides the result. Its own Validate is returned without looking
            // at later groups.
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

            if (this.UrlCatchupTvTimeBased != null)
            {
                return this.UrlCatchupTvTimeBased.Validate();
            }

            // This is reached only when the five earlier groups are null. The first check already
            // returned false if AiredProgram was null too, so it is non-null here.
            return this.AiredProgram.Validate();
        }

        public override XDocument Serialize(BTADocGetUrl_v525 typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // Unset groups produce null through ?. and XElement skips them, so only set groups
                // are written, in this fixed order ahead of the optional fields.
                result = new XDocument(new XElement(BaseBTADoc<BTADocGetUrl_v525>.TypeName,
                    new XElement(BTADocGetUrl_v525.TypeName,
                        typedObject.UrlMovieItem?.Serialize(typedObject.UrlMovieItem),
                        typedObject.UrlRecording?.Serialize(typedObject.UrlRecording),
                        typedObject.UrlTvChannel?.Serialize(typedObject.UrlTvChannel),
                        typedObject.UrlCatchupTv?.Serialize(typedObject.UrlCatchupTv),
                        typedObject.UrlCatchupTvTimeBased?.Serialize(typedObject.UrlCatchupTvTimeBased),
                        typedObject.AiredProgram?.Serialize(typedObject.AiredProgram),
                        typedObject.SessionBasedDeviceId == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId),
                        typedObject.AcceptedMTPs == null ? null : new XElement(PropertyAcceptedMTPs, typedObject.AcceptedMTPs.Select(a => (string)a).ToCommaSeparatedString()),
                        typedObject.AcceptedMIMETypes == null ? null :  new XElement(PropertyAcceptedMIMETypes, typedObject.AcceptedMIMETypes))));
            }
            return result;
        }

        public override BTADocGetUrl_v525 Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}

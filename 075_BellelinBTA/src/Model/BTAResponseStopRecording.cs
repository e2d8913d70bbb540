/*
 * Reads a stop-recording reply. All three elements are required, and the record id, the stop-time
 * marker and the quota duration are read in that order, so the first missing or malformed one
 * throws and leaves the later properties unset.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseStopRecording : BaseBTAResponse
    {
        internal const string PropertyQuotaDuration = "QuotaDuration";

        internal const string PropertyUserRecordId = "UserRecordID";

        internal const string PropertyUserStopTimeMarker = "UserStopTimeMarker";


        public TimeSpan QuotaDuration { get; set; }

        public T_UserRecordID UserRecordId { get; set; }

        public long UserStopTimeMarker { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            UserRecordId = new T_UserRecordID(document.Root.Element(PropertyUserRecordId).Value);

            UserStopTimeMarker = long.Parse(document.Root.Element(PropertyUserStopTimeMarker).Value);

            // The quota is given in whole minutes, so "90" yields 1 hour 30 minutes.
            QuotaDuration = TimeSpan.FromMinutes(int.Parse(document.Root.Element(PropertyQuotaDuration).Value));
        }
    }
}

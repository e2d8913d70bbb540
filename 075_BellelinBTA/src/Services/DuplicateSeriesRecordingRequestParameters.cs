/*
 * Builds a series-recording duplicate request. The query string takes the base parameters, then
 * auth parameters, then the EPG detail level. The body is the serialized
 * BTADocDuplicateSeriesRecording when set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DuplicateSeriesRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public DuplicateSeriesRecordingRequestParameters()
        {
        }
        public DuplicateSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            )  : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocDuplicateSeriesRecording DocumentDuplicateSeriesRecording { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Auth is appended before the detail level here, the reverse of the add request, so
            // the two keys appear in the opposite order.
            queryString = AddAuthParameters(queryString);
            return AddDetailLevelEpgPToQueryString(queryString);
        }

        public override string ToBodyString()
        {
            if (this.DocumentDuplicateSeriesRecording != null)
            {
                return this.DocumentDuplicateSeriesRecording.Serialize(this.DocumentDuplicateSeriesRecording).ToString();
            }
            return base.ToBodyString();
        }
    }
}

/*
 * Builds a series-recording update request. The query string takes the base parameters, then auth
 * parameters, then the EPG detail level. The body is the serialized BTADocUpdateSeriesRecording
 * when set, else the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class UpdateSeriesRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public UpdateSeriesRecordingRequestParameters()
        {
        }
        public UpdateSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            )  : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUpdateSeriesRecording DocumentUpdateSeriesRecording { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Auth goes in before the detail level, as in the duplicate request and the reverse of
            // the add request.
            queryString = AddAuthParameters(queryString);
            return AddDetailLevelEpgPToQueryString(queryString);
        }

        public override string ToBodyString()
        {
            if (this.DocumentUpdateSeriesRecording != null)
            {
                return this.DocumentUpdateSeriesRecording.Serialize(this.DocumentUpdateSeriesRecording).ToString();
            }
            return base.ToBodyString();
        }
    }
}

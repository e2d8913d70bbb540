/*
 * Builds the delete-series-recording request. The query is the base query plus authentication
 * parameters, and the body is the serialized delete document when one is set, otherwise the base
 * body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteSeriesRecordingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            // Unlike the add and duplicate variants, nothing beyond the authentication parameters
            // is appended here; no detailLevelEpgP is added.
            var queryString = base.ToQueryString();
            /**
             * http://{host}:8081/bta/nptv/{api-version}/npvrSeries/{episodeId}.json? 
            params=<parameters> 
            &appData=<appData> 
            &tstamp=<tstamp> 
            &uid=<uid>
             */
            queryString = AddAuthParameters(queryString);
        
            return queryString;
        }

        public BTADocDeleteSeriesRecording DocumentDeleteSeriesRecording { get; set; }
        public override string ToBodyString()
        {
            // If no document is set, the base body is sent.
            if (DocumentDeleteSeriesRecording != null)
                return DocumentDeleteSeriesRecording.Serialize(DocumentDeleteSeriesRecording).ToString();
            return base.ToBodyString();
        }

        public DeleteSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}

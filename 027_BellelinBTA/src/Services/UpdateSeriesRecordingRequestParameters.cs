/*
 * Builds the update-series-recording request. The query is the base query, then authentication
 * parameters, then detailLevelEpgP. The body is the serialized update document when set, otherwise
 * the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class UpdateSeriesRecordingRequestParameters : NetworkTypeAwareBTARequestParameters 
    {
        public UpdateSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters):base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();

            /**
             * http://{host}:8081/bta/nptv/{api-version}/npvrSeries/{episodeId}.json? 
params=<parameters> 
&appData=<appData> 
&detailLevelEpgP=<detailLevelEpgP> 
&tstamp=<tstamp> 
&uid=<uid> 
Content-Type: application/json
             */
            queryString = AddAuthParameters(queryString);
            // As in the duplicate-series request, detailLevelEpgP is appended after
            // authentication. In the add-series request it comes before authentication.
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            return queryString;

        }

        /// <summary>
        /// The document is optional; leaving it null makes the body fall back to the base class.
        /// </summary>
        public BTADocUpdateSeriesRecording DocumentUpdateSeriesRecording { get; set; }
       public override string ToBodyString()
       {
           if (DocumentUpdateSeriesRecording != null)
           return DocumentUpdateSeriesRecording.Serialize(DocumentUpdateSeriesRecording).ToString();
           return base.ToBodyString();
       }
    }
}

/*
 * Builds the duplicate-series-recording request. The query is the base query, then authentication
 * parameters, then detailLevelEpgP. The body is the serialized duplicate document when set,
 * otherwise the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DuplicateSeriesRecordingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            /**
             * http://{host}:8081/bta/nptv/{api-version}/npvrSeries/{episodeId}/duplicate.json?
params=<parameters>
&appData=<appData>
&detailLevelEpgP=<detailLevelEpgP>
&tstamp=<tstamp>
&uid=<uid>
             */
            queryString = AddAuthParameters(queryString);
            // Here detailLevelEpgP is appended after authentication, the reverse of the add-series
            // order. Each helper receives the string that the previous helper returned.
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            return queryString;

        }

       public BTADocDuplicateSeriesRecording DocumentDuplicateSeriesRecording { get; set; }
        public override string ToBodyString()
       {
           // With a null document, the base body is used.
           if(DocumentDuplicateSeriesRecording!=null)
           return DocumentDuplicateSeriesRecording.Serialize(DocumentDuplicateSeriesRecording).ToString();
           return base.ToBodyString();
       }

        public DuplicateSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}

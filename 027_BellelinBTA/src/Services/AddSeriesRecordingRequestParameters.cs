/*
 * Builds the add-series-recording request. The query is the base query, then detailLevelEpgP, then
 * authentication parameters. The body is the serialized series-recording document when one is set,
 * and otherwise the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSeriesRecordingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            /**
             * https://{host}:8081/bta/nptv/{api-version}/npvrSeries.json?
                params=<parameters>
                &appData=<appData>
                &count=<count>
                &detailLevelEpgP=<detailLevelEpgP>
                &uid=<uid>
                Content-Type: application/json
             */
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            // Authentication runs last here, on a string that already has detailLevelEpgP. Each
            // helper takes the whole query string and returns the next one.
            queryString = AddAuthParameters(queryString);
            return queryString;

        }

        public BTADocAddSeriesRecording DocumentAddSeriesRecording { get; set; }
        public override string ToBodyString()
        {
            // With no document set, the body comes from the base class.
            if (DocumentAddSeriesRecording != null)
                return DocumentAddSeriesRecording.Serialize(DocumentAddSeriesRecording).ToString();

            return base.ToBodyString();
        }

        public AddSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}

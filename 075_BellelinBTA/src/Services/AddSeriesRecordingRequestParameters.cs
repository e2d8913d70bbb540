/*
 * Builds the query string and body for a series-recording add request. The query gets the base
 * parameters, then the EPG detail level, with auth parameters appended last. The body carries the
 * serialized BTADocAddSeriesRecording when one is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSeriesRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public AddSeriesRecordingRequestParameters()
        {
        }
        /// <summary>
        /// Unlike the parameterless form, this constructor passes the network-specific parameters
        /// to the base.
        /// </summary>
        public AddSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            )
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocAddSeriesRecording DocumentAddSeriesRecording { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            return AddAuthParameters(queryString);
        }

        public override string ToBodyString()
        {
            // With no document assigned, the request falls back to whatever body the base class
            // produces.
            if (this.DocumentAddSeriesRecording != null)
            {
                return this.DocumentAddSeriesRecording.Serialize(this.DocumentAddSeriesRecording).ToString();
            }
            return base.ToBodyString();
        }
    }
}

/*
 * Builds a series-recording delete request. The query string is the base parameters with auth
 * parameters appended, and the body is the serialized BTADocDeleteSeriesRecording when set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteSeriesRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// The parameterless form does not pass network-specific parameters to the base.
        /// </summary>
        public DeleteSeriesRecordingRequestParameters()
        {
        }
        public DeleteSeriesRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            )
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocDeleteSeriesRecording DocumentDeleteSeriesRecording { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            return AddAuthParameters(queryString);
        }

        public override string ToBodyString()
        {
            // Without a document, the base body is sent instead.
            if (this.DocumentDeleteSeriesRecording != null)
            {
                return this.DocumentDeleteSeriesRecording.Serialize(this.DocumentDeleteSeriesRecording).ToString();
            }
            return base.ToBodyString();
        }
    }
}

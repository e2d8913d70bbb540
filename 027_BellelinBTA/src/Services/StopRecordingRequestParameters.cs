/*
 * Request parameters for stopping a recording. The query is inherited unchanged, and the body is
 * built from the stop-recording document when one is present.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class StopRecordingRequestParameters :NetworkTypeAwareBTARequestParameters 
    {
        #region Properties

       
        public BTADocStopRecording DocumentStopRecording { get; set; }

        #endregion

        #region Overrides

        public override string ToBodyString()
        {
            // A null document yields the base body. Otherwise the document serializes itself,
            // passed as its own argument, and the result is converted to a string.
            return DocumentStopRecording == null ? base.ToBodyString() : DocumentStopRecording.Serialize(DocumentStopRecording).ToString();
        }

        #endregion

        public StopRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}

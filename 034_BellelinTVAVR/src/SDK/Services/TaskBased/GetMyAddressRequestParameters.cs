namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// Represents the parameters for getMyAddress request
    /// </summary>
    public class GetMyAddressRequestParameters : AVRRequestParametersBase
    {
        /// <summary>
        /// Empty body and query string, so the request has no payload, no Content-Type and no "?".
        /// </summary>
        public override string ToBodyString()
        {
            return string.Empty;
        }

        public override string ToQueryString()
        {
            return string.Empty;
        }
    }
}

/*
 * Holds a broker error's code, description and HTTP status code, all as strings, with each element
 * name in the matching constant.
 */
namespace Bellelin.BTA.Model
{
    public class T_GeneralBrokerErrorResponse
    {
        internal const string PropertyErrorCode = "ErrorCode";
        internal const string PropertyErrorDescription = "ErrorDescription";
        internal const string PropertyHTTPStatusCode = "HTTPStatusCode";

        public string ErrorCode { get; set; }

        public string ErrorDescription { get; set; }

        public string HTTPStatusCode { get; set; }
    }
}

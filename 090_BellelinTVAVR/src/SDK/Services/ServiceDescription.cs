/*
 * Relative paths and HTTP methods of the two AVR endpoints. The services pass each pair to the
 * request factory, which resolves the path against the base URI.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services
{
    class ServiceDescription
    {
        #region GetMyAddress
        internal const string GetMyAddress_Uri = "AVR/getMyAddress";
        internal static readonly RequestMethod GetMyAddress_Method = RequestMethods.GET;

        #endregion 

        #region LogMessage
        internal const string LogMessage_Uri = "AVR/logMessages";
        internal static readonly RequestMethod LogMessage_Method = RequestMethods.POST;
        #endregion

    }
}

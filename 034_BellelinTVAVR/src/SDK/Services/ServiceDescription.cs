/*
 * Pairs each AVR operation's HTTP method with its path relative to the service base URI, and the
 * services pass both to the request factory.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services
{
    /// <summary>
    /// Describes all the services and their URIs
    /// </summary>
    internal class ServiceDescription
    {
        internal static readonly RequestMethod GetMyAddress_Method = RequestMethods.GET;
        internal const string GetMyAddress_Uri = "AVR/getMyAddress";

        internal static readonly RequestMethod LogMessage_Method = RequestMethods.POST;
        internal const string LogMessage_Uri = "AVR/logMessages";
    }
}

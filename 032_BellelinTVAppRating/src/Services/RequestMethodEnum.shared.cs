/*
 * Names the endpoint for logging a rating: a POST to appRating/logMessage, relative to the base
 * URI.
 */
namespace Bellelin.TV.AppRating.Services
{
    using Bellelin.Core.HTTP1_1;

    internal class ServiceDescription
    {
        internal const string LogMessage_Uri = "appRating/logMessage";

        internal static readonly RequestMethod LogMessage_Method = RequestMethods.POST;
    }
}

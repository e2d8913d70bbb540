/*
 * The path, relative to the base URI, and the HTTP method of the rating log endpoint.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
    internal class ServiceDescription
    {
        //### LogMessage
        internal const string LogMessage_Uri = @"appRating/logMessage";
        internal static readonly RequestMethod LogMessage_Method = RequestMethods.POST;
    }
} // eo namespace.

/*
 * Classifies an HTTP response by its status code: 200 means success, 404 not found, 400 bad
 * request, and 408 or 504 a timeout.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using Bellelin.Core.HTTP1_1;

    static class ResponseChecker
    {
        internal static bool IsSuccessfulResponse(HttpResponse response)
        {
            return IsStatusCodeEqualTo(StatusCodes.OK, response);
        }

        internal static bool IsTimeoutResponse(HttpResponse response)
        {
            // A 408 from the server and a 504 from a gateway both count as a timeout.
            return IsStatusCodeEqualTo(StatusCodes.RequestTimeout, response) || IsStatusCodeEqualTo(StatusCodes.GatewayTimeout, response);
        }

        internal static bool IsBadRequestResponse(HttpResponse response)
        {
            return IsStatusCodeEqualTo(StatusCodes.BadRequest, response);
        }

        internal static bool IsNotFoundResponse(HttpResponse response)
        {
            return IsStatusCodeEqualTo(StatusCodes.NotFound, response);
        }

        static bool IsStatusCodeEqualTo(StatusCode statusCodeToCheck, HttpResponse response)
        {
            // A null response or a null status code matches nothing, so every predicate returns
            // false instead of throwing.
            return !IsNullStatusResponse(response) && response.StatusCode.Equals(statusCodeToCheck);
        }

        static bool IsNullStatusResponse(HttpResponse response)
        {
            return response?.StatusCode == null;
        }
    }
}

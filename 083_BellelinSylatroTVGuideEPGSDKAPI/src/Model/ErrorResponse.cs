/*
 * Error categories that both ErrorResponseModel types carry as their single value.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model
{
    public enum ErrorResponse
    {
        BadRequest,
        Unauthorized,
        Forbidden,
        RequestTimeout,
        InternalServerError,
        ServiceUnavailable,
    }
}

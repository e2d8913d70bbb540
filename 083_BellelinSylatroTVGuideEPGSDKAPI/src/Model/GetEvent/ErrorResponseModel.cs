/*
 * Wraps one ErrorResponse value as an IResponseModel for the GetEvent request flow.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent
{
    public class ErrorResponseModel : IResponseModel
    {
        public ErrorResponseModel(ErrorResponse errorResponse)
        {
            ErrorResponse = errorResponse;
        }

        public ErrorResponse ErrorResponse { get; }
    }
}

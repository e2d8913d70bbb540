/*
 * Wraps one ErrorResponse value as an IResponseModel for the GetMatch request flow.
 */
namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch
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

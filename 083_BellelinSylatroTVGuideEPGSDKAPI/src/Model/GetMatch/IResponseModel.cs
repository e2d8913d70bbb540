namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch
{
    /// <summary>
    /// Result of the GetMatch lookup: either a SuccessResponseModel or an ErrorResponseModel.
    /// </summary>
    public interface IResponseModel
    {
    }
}

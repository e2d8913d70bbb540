namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent
{
    /// <summary>
    /// Result of the GetEvent lookup: either a SuccessResponseModel or an ErrorResponseModel.
    /// </summary>
    public interface IResponseModel
    {
    }
}

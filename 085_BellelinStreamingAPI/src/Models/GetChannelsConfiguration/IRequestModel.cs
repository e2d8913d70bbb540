namespace Bellelin.Streaming.API.Models.GetChannelsConfiguration
{
    /// <summary>
    /// Request object of the GetChannelsConfiguration operation; it carries no fields, the request type alone selects
    /// the operation.
    /// </summary>
    public interface IRequestModel
    {
    }
}

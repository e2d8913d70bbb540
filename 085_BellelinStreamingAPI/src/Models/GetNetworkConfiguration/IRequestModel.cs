namespace Bellelin.Streaming.API.Models.GetNetworkConfiguration
{
    /// <summary>
    /// Request object of the GetNetworkConfiguration operation; it carries no fields, the request type alone selects
    /// the operation.
    /// </summary>
    public interface IRequestModel
    {
    }
}

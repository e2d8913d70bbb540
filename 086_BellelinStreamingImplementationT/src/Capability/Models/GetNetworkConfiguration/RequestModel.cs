/*
 * Defines a request object that carries no data and only marks a call through IRequestModel.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.GetNetworkConfiguration
{
    using API.Models.GetNetworkConfiguration;

    public class RequestModel : IRequestModel
    {
        public RequestModel()
        {
        }
    }
}

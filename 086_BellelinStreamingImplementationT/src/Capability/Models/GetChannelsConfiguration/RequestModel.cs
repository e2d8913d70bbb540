/*
 * Defines a request object that carries no data and only marks a call through IRequestModel.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.GetChannelsConfiguration
{
    using API.Models.GetChannelsConfiguration;

    public class RequestModel : IRequestModel
    {
        public RequestModel()
        {
        }
    }
}

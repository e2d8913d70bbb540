/*
 * Defines a success result that carries no data beyond its type.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.RegisterOnNetworkConfigurationChanged
{
    using API.Models.RegisterOnNetworkConfigurationChanged;

    public class SuccessResponseModel : ISuccessResponseModel
    {
        public SuccessResponseModel()
        {
        }
    }
}

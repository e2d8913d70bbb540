/*
 * Defines a success result that carries no data beyond its type.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.RegisterOnChannelsConfigurationChanged
{
    using API.Models.RegisterOnChannelsConfigurationChanged;

    public class SuccessResponseModel : ISuccessResponseModel
    {
        public SuccessResponseModel()
        {
        }
    }
}

/*
 * Defines a success result that carries no data beyond its type.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.UnregisterOnChannelsConfigurationChanged
{
    using API.Models.UnregisterOnChannelsConfigurationChanged;

    public class SuccessResponseModel : ISuccessResponseModel
    {
        public SuccessResponseModel()
        {
        }
    }
}

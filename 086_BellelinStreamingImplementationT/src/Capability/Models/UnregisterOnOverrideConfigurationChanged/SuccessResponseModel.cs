/*
 * Defines a success result that carries no data beyond its type.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.UnregisterOnOverrideConfigurationChanged
{
    using API.Models.UnregisterOnOverrideConfigurationChanged;

    public class SuccessResponseModel : ISuccessResponseModel
    {
        public SuccessResponseModel()
        {
        }
    }
}

/*
 * Defines a success result that carries no data beyond its type.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.RegisterOnOverrideConfigurationChanged
{
    using API.Models.RegisterOnOverrideConfigurationChanged;

    public class SuccessResponseModel : ISuccessResponseModel
    {
        public SuccessResponseModel()
        {
        }
    }
}

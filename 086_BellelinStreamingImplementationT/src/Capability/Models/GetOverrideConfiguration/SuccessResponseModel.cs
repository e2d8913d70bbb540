/*
 * Wraps one string given to the constructor and exposes it only through ISuccessResponseModel. No
 * null check is made, so null passes through unchanged.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.GetOverrideConfiguration
{
    using API.Models.GetOverrideConfiguration;

    public class SuccessResponseModel : ISuccessResponseModel
    {
        public SuccessResponseModel(string overrideConfigurationDocument)
        {
            OverrideConfigurationDocument = overrideConfigurationDocument;
        }

        protected string OverrideConfigurationDocument { get; }

        string ISuccessResponseModel.OverrideConfigurationDocument => OverrideConfigurationDocument;
    }
}

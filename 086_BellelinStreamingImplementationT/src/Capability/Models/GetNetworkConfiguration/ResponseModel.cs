/*
 * Wraps one string given to the constructor. Callers can read it back only through IResponseModel,
 * because the backing property is protected.
 */
namespace Bellelin.Streaming.Implementation.TaskBased.Capability.Models.GetNetworkConfiguration
{
    using API.Models.GetNetworkConfiguration;

    public class ResponseModel : IResponseModel
    {
        /// <summary>
        /// No null check is made, so a null document is stored and later returned unchanged.
        /// </summary>
        public ResponseModel(string networkConfigurationDocument)
        {
            NetworkConfigurationDocument = networkConfigurationDocument;
        }

        protected string NetworkConfigurationDocument { get; }

        string IResponseModel.NetworkConfigurationDocument => NetworkConfigurationDocument;
    }
}

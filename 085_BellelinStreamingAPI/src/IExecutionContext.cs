using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.Streaming.API
{
    /// <summary>
    /// Defines execution context parameters for a consumer using the <see cref="TaskBased.IVqeDocumentRetrievalCapability"/>.
    /// </summary>
    public interface IExecutionContext
    {

        /// <summary>
        /// The <see cref="InformationModel.ClientIdentifier"/> of the device or application that uses the <see cref="TaskBased.IVqeDocumentRetrievalCapability"/> implementation.
        /// </summary>
        InformationModel.ClientIdentifier ClientId { get; }

        /// <summary>
        /// The <see cref="InformationModel.ClientType"/> of the device or application that uses the <see cref="TaskBased.IVqeDocumentRetrievalCapability"/> implementation.
        /// </summary>
        ClientType TypeOfServiceConsumer { get; }

        /// <summary>
        /// The <see cref="InformationModel.NetworkType"/> of the device or application that uses the <see cref="TaskBased.IVqeDocumentRetrievalCapability"/> implementation.
        /// </summary>
        NetworkType TypeOfNetworkUsed { get; }
    }
}

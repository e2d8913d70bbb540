namespace Bellelin.Streaming.API.InformationModel
{
    /// <summary>
    /// Defines a consumption context with which the <see cref="TaskBased.IVqeDocumentRetrievalCapability"/> instance is reached.
    /// </summary>
    public interface IConsumptionContext
    {
        /// <summary>
        /// Bellelin box or another device, managed by Bellelin.
        /// </summary>
        InformationModel.ClientType ClientType { get; }

        /// <summary>
        /// In-home (= bellelin wifi) or outside-home (= other wifi, 3g of 4g).
        /// </summary>
        InformationModel.NetworkType NetworkType { get; }
    }
}

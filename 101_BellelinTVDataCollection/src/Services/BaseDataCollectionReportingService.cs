/*
 * Routes calls made through the IDataCollectionReportingService interface to a protected abstract
 * SendMessages that each subclass implements.
 */
namespace Bellelin.TV.DataCollection.Services
{
    using System.Threading;
    using System.Threading.Tasks;

    internal abstract class BaseDataCollectionReportingService : IDataCollectionReportingService
    {
        #region IDataCollectionReportingService Members
        /// <summary>
        /// This is an explicit interface member, so callers must hold the interface type to reach
        /// it. It passes both arguments through unchanged.
        /// </summary>
        Task IDataCollectionReportingService.SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
        {
            return this.SendMessages(requestParameters, token);
        }
        #endregion

        #region Methods
        protected abstract Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token);
        #endregion // Methods
    }
}

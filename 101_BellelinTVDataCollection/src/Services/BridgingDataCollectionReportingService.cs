/*
 * Adapts DataCollectionReportingService, which implements no interface, to the
 * IDataCollectionReportingService contract by forwarding each SendMessages call to it with the
 * same arguments.
 */
namespace Bellelin.TV.DataCollection.Services
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    internal class BridgingDataCollectionReportingService : BaseDataCollectionReportingService
    {
        #region Construction
        public BridgingDataCollectionReportingService(DataCollectionReportingService serviceToBridge)
        {
            // A null service is rejected here, so SendMessages never needs to check the bridged
            // service.
            _BridgedService = serviceToBridge ?? throw new ArgumentNullException(nameof(serviceToBridge));
        }
        #endregion

        #region Methods
        protected override Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
        {
            return _BridgedService.SendMessages(requestParameters, token);
        }
        #endregion // Methods

        #region Private Fields
        private readonly DataCollectionReportingService _BridgedService;
        #endregion
    }
}

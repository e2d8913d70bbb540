using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Service factory.
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Creates a <see cref="IDynamicContentRetrievalService"/> instance using the given parameters.
        /// </summary>
        /// <param name="btaHubService">The service that retrieves the dynamic tiles from BTA.</param>
        /// <param name="btaSwimlaneService">The service that retrieves the swimlane definitions from BTA.</param>
        /// <param name="btaGlobalDataService">The service that retrieves global information from BTA.</param>
        /// <param name="entitlementService">Entitlement service</param>
        /// <param name="accountIdAndDeviceIdProvider">
        /// The object that provides the account id and device id of the current user (either resolving
        /// the session to actual account id and device id, if available, or returning the given account id and
        /// device id, if available, or the something like 0/machineName).
        /// </param>
        /// <param name="currentClientTypeProvider">The provider for the current client type.</param>
        /// <param name="imageQualitySelectionProvider">Provides the selected quality level to use for image material.</param>
        /// <param name="segmentsProvider">Provides the segments of the current user (identified from either domain, device and/or device location).</param>
        /// <param name="consumptionContextProvider">Provides the consumption context of the current user (identified from either domain, device and/or device location).</param>
        /// <param name="accountIdentifierProvider">The account identifier provider.</param>
        /// <param name="clientIdentifierProvider">The client identifier provider.</param>
        /// <returns>
        /// A new instance of the <see cref="IDynamicContentRetrievalService"/> type.
        /// </returns>
        /// <exception cref="ArgumentNullException">Thrown if at least one of non-nullable parameters is <c>null</c>.</exception>
        /// <remarks>
        /// This method is defined for the sake of testability and loose coupling.
        /// The reason to have it returning an instance of <see cref="IDynamicContentRetrievalService"/> is to avoid
        /// that the caller achieves a strict dependency to its internal definition.
        /// This will enable the evolvement of new content retrieval servies without having to carefully maintain
        /// backward compatibility across various service implementation inheritance hierarchies.
        /// </remarks>
        public static IDynamicContentRetrievalService CreateService(
            INte2HubService btaHubService,
            INte2SwimlaneService btaSwimlaneService,
            IGlobalDataService btaGlobalDataService,
            IEntitlementDiscoveryCapability entitlementService,
            IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
            IValueProvider<Fc_ClientType> currentClientTypeProvider,
            IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider,
            IValueProvider<IEnumerable<Segment>> segmentsProvider,
            IValueProvider<IConsumptionContext> consumptionContextProvider,
            IValueProvider<AccountIdentifier> accountIdentifierProvider,
            IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // The internal service is wrapped in a bridge, so callers see only the interface and
            // never the internal type.
            return CreateServiceBridge(CreateInternalService(
                btaHubService,
                btaSwimlaneService,
                btaGlobalDataService,
                entitlementService,
                accountIdAndDeviceIdProvider,
                currentClientTypeProvider,
                imageQualitySelectionProvider,
                segmentsProvider,
                consumptionContextProvider,
                accountIdentifierProvider,
                clientIdentifierProvider));
        }

        /// <summary>
        /// Creates a '<see cref="DynamicContentRetrievalServiceBridge"/>` instance that bridges to the
        /// provided service.
        /// </summary>
        /// <param name="bridgedService">The service to be bridged.</param>
        /// <returns>
        /// A new instance of the <see cref="DynamicContentRetrievalServiceBridge"/> type.
        /// </returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="bridgedService"/> is <c>null</c>.</exception>
        internal static DynamicContentRetrievalServiceBridge CreateServiceBridge(DynamicContentRetrievalService bridgedService)
        {
            return new DynamicContentRetrievalServiceBridge(bridgedService);
        }

        /// <summary>
        /// Creates a <see cref="DynamicContentRetrievalService"/> instance using the given parameters.
        /// </summary>
        /// <param name="btaHubService">The service that retrieves the dynamic tiles from BTA.</param>
        /// <param name="btaSwimlaneService">The service that retrieves the swimlane definitions from BTA.</param>
        /// <param name="btaGlobalDataService">The service that retrieves global information from BTA.</param>
        /// <param name="entitlementService">Entitlement service</param>
        /// <param name="accountIdAndDeviceIdProvider">
        /// The object that provides the account id and device id of the current user (either resolving
        /// the session to actual account id and device id, if available, or returning the given account id and
        /// device id, if available, or the something like 0/machineName).
        /// </param>
        /// <param name="currentClientTypeProvider">The provider for the current client type.</param>
        /// <param name="imageQualitySelectionProvider">Provides the selected quality level to use for image material.</param>
        /// <param name="segmentsProvider">Provides the segments of the current user (identified from either domain, device and/or device location).</param>
        /// <param name="consumptionContextProvider">Provides the consumption context of the current user (identified from either domain, device and/or device location).</param>
        /// <param name="accountIdentifierProvider">The account identifier provider.</param>
        /// <param name="clientIdentifierProvider">The client identifier provider.</param>
        /// <returns>
        /// A new instance of the <see cref="DynamicContentRetrievalService"/> type.
        /// </returns>
        /// <exception cref="ArgumentNullException">Thrown if at least one of non-nullable parameters is <c>null</c>.</exception>
        internal static DynamicContentRetrievalService CreateInternalService(
            INte2HubService btaHubService,
            INte2SwimlaneService btaSwimlaneService,
            IGlobalDataService btaGlobalDataService,
            IEntitlementDiscoveryCapability entitlementService,
            IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
            IValueProvider<Fc_ClientType> currentClientTypeProvider,
            IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider,
            IValueProvider<IEnumerable<Segment>> segmentsProvider,
            IValueProvider<IConsumptionContext> consumptionContextProvider,
            IValueProvider<AccountIdentifier> accountIdentifierProvider,
            IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // The arguments are passed on in the same order as the constructor parameters; several
            // of them share a type, so a swapped argument would still compile.
            return new DynamicContentRetrievalService(
                btaHubService,
                btaSwimlaneService,
                btaGlobalDataService,
                entitlementService,
                accountIdAndDeviceIdProvider,
                currentClientTypeProvider,
                imageQualitySelectionProvider,
                segmentsProvider,
                consumptionContextProvider,
                accountIdentifierProvider,
                clientIdentifierProvider);
        }
    }
}

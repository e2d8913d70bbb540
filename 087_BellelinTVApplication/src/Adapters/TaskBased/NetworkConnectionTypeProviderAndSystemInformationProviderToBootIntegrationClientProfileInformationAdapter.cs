/*
 * Builds a boot-integration ClientProfileInformation by querying two providers concurrently, one
 * for the network connection type and one for system information, and combining their results. The
 * base value provider calls GetValue, which starts both provider tasks with the same token before
 * awaiting either. The managed-network flag comes from an equality test on the connection type.
 * The client type comes from mapping the system's platform, with a fallback for any platform that
 * has no case of its own.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Models;
using Bellelin.TV.TVBootIntegration.Model;
using OSType = Bellelin.DeviceManagement.OSType;
using ClientType = Bellelin.TV.TVBootIntegration.Model.ClientType;

namespace Bellelin.TV.Application.Adapters.TaskBased
{
    public class NetworkConnectionTypeProviderAndSystemInformationProviderToBootIntegrationClientProfileInformationAdapter : BaseValueProvider<ClientProfileInformation>
    {
        #region properties
        protected IValueProvider<NetworkConnectionType> NetworkConnectionTypeProvider { get; }
        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }
        #endregion

        #region constructors
        public NetworkConnectionTypeProviderAndSystemInformationProviderToBootIntegrationClientProfileInformationAdapter(IValueProvider<NetworkConnectionType> networkConnectionTypeProvider,
            IValueProvider<ISystemInformation> systemInformationProvider)
        {
            NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }
        #endregion

        #region methods
        protected override async Task<ClientProfileInformation> GetValue(CancellationToken? token)
        {
            // Both tasks start here, before the await, so the two lookups overlap instead of
            // running one after the other.
            Task<NetworkConnectionType> networkConnectionTypeTask = NetworkConnectionTypeProvider.GetValue(token);
            Task<ISystemInformation> systemInformationTask = SystemInformationProvider.GetValue(token);

            // WhenAll throws if either task faults or is cancelled, so no profile is built in that
            // case; once it completes, reading Result below does not block.
            await Task.WhenAll(networkConnectionTypeTask, systemInformationTask).ConfigureAwait(false);

            return new ClientProfileInformation()
            {
                IsManagedNetwork = networkConnectionTypeTask.Result == NetworkConnectionType.ManagedNetwork,
                ClientType = ConvertSystemInformationToClientType(systemInformationTask.Result)
            };
        }

        /// <summary>
        /// Android, iOS and TVOS map to the client types with the same names, and every other
        /// platform value yields V7.
        /// </summary>
        private static ClientType ConvertSystemInformationToClientType(ISystemInformation systemInformation)
        {
            // V7 is the default and stays in place when none of the cases below matches.
            ClientType clientType = ClientType.V7;

            // A null systemInformation throws NullReferenceException here.
            switch (systemInformation.Platform)
            {
                case OSType.Android:
                    clientType = ClientType.Android;
                    break;
                case OSType.iOS:
                    clientType = ClientType.iOS;
                    break;
                case OSType.TVOS:
                    clientType = ClientType.TVOS;
                    break;
            }

            return clientType;
        }
        #endregion 
    }
}

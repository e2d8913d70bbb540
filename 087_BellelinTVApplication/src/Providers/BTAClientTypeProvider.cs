/*
 * Chooses the BTA client type from the device type reported by the system information provider.
 * The system information is awaited again on every GetValue call.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BTAClientTypeProvider : BaseValueProvider<Fc_ClientType>
    {
        private readonly IValueProvider<ISystemInformation> _ReadOnlySystemInformationProvider;

        public BTAClientTypeProvider(IValueProvider<ISystemInformation> readOnlySystemInformationProvider)
        {
            _ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
        }

        protected override async Task<Fc_ClientType> GetValue(CancellationToken? cancellationToken)
        {
            var systemInformation = await this._ReadOnlySystemInformationProvider.GetValue(cancellationToken)
                                                                                 .ConfigureAwait(false);
            // TV maps to StbV7, while phone, tablet and box all map to MobileDevice. Any other
            // device type falls back to Web rather than throwing.
            var clientType = systemInformation.DeviceType switch
            {
                DeviceType.Tv => Fc_ClientType.StbV7,
                DeviceType.Phone => Fc_ClientType.MobileDevice,
                DeviceType.Tablet => Fc_ClientType.MobileDevice,
                DeviceType.Box => Fc_ClientType.MobileDevice,
                _ => Fc_ClientType.Web,
            };

            return clientType;
        }
    }
}

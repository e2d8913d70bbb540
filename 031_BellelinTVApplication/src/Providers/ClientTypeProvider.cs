/*
 * Derives the client type reported to BTA from the current device type read from the system
 * information provider. Each call queries the device information anew.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class ClientTypeProvider : IValueProvider<Fc_ClientType>, Bellelin.Core.Providers.IValueProvider<Task<Fc_ClientType>>
    {
        #region Private Members
        private readonly IReadOnlySystemInformationProvider _ReadOnlySystemInformationProvider;
        #endregion
        public ClientTypeProvider(IReadOnlySystemInformationProvider readOnlySystemInformationProvider)
        {
            _ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
        }

        /// <summary>
        /// Both interface forms share one implementation; the parameterless one passes a null
        /// token.
        /// </summary>
        Task<Fc_ClientType> Bellelin.Core.Providers.IValueProvider<Task<Fc_ClientType>>.GetValue() => ((IValueProvider<Fc_ClientType>)this).GetValue(default(CancellationToken?));
        async Task<Fc_ClientType> IValueProvider<Fc_ClientType>.GetValue(CancellationToken? token)
        {
            // The device type is read from the awaited device information object; the token passed
            // in plays no part in the result.
            var deviceType = (await (_ReadOnlySystemInformationProvider.GetCurrentDeviceInformation()
                .ConfigureAwait(false))).DeviceType;
            // Phones and tablets both map to MobileDevice, and a set-top box maps to StbV7. Any
            // other device type falls through to Web, so every device type yields some client
            // type.
            switch (deviceType)
            {
                case DeviceType.Phone:
                case DeviceType.Tablet:
                    {
                        return Fc_ClientType.MobileDevice;
                    }
                case DeviceType.SetTopBox:
                    {
                        return Fc_ClientType.StbV7;
                    }
                default:
                    {
                        return Fc_ClientType.Web;
                    }
            }
        }

    }
}

/*
 * Pushes the current set-top box registration information to the registration info service as a
 * command and hands failures of that call to an optional error handler. SendDeviceInfo builds
 * network-specific request parameters through the selected factory, reads the document from the
 * information provider and submits it unchanged. Only the service call sits inside the try block,
 * so errors while building parameters or reading the provider go to the caller. When the call
 * fails and the handler provider yields null, the exception is swallowed and the command completes
 * normally.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Bridge.Commands
{
    public class LatestSTBDeviceInfoUpdate : ICommand
    {
        /// <summary>
        /// All four dependencies are mandatory; a null argument throws ArgumentNullException.
        /// </summary>
        public LatestSTBDeviceInfoUpdate(
            ISTBRegistrationInfoService stbRegistrationService, 
            IValueProvider<BTADocUpdateSTBRegistrationInfo> stbInformationProvider, 
            IValueProvider<ISTBRegistrationErrorHandler> stbRegistrationErrorHandlerProvider, 
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector
        )
        {
            STBRegistrationService = stbRegistrationService ?? throw new ArgumentNullException(nameof(stbRegistrationService));
            STBInformationProvider = stbInformationProvider ?? throw new ArgumentNullException(nameof(stbInformationProvider));
            StbRegistrationErrorHandlerProvider = stbRegistrationErrorHandlerProvider ?? throw new ArgumentNullException(nameof(stbRegistrationErrorHandlerProvider));
            NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        protected virtual ISTBRegistrationInfoService STBRegistrationService { get; }

        protected virtual IValueProvider<BTADocUpdateSTBRegistrationInfo> STBInformationProvider { get; }

        protected virtual IValueProvider<ISTBRegistrationErrorHandler> StbRegistrationErrorHandlerProvider { get; }

        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        protected virtual async Task SendDeviceInfo(CancellationToken? cancellationToken) {
            var networkSpecificRequestParameters = await (await this.NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);
            var deviceInformation = await this.STBInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // The provider's document object goes into the request as is, not as a copy.
            var updateDeviceRequestParameters = new UpdateSTBRegistrationInfoRequestParameters(networkSpecificRequestParameters)
            {
                DocumentUpdateSTBRegistrationInfo = deviceInformation
            };
            try
            {
                await this.STBRegistrationService.UpdateSTBRegistrationInfo(updateDeviceRequestParameters, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // The handler is looked up only on failure, so the success path never queries its
                // provider; if this lookup or HandleException throws, that exception leaves the
                // catch block.
                var stbRegistrationErrorHandler = await StbRegistrationErrorHandlerProvider.GetValue(cancellationToken).ConfigureAwait(false);
                if (stbRegistrationErrorHandler != null)
                {
                    await stbRegistrationErrorHandler.HandleException(ex, cancellationToken).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the overridable SendDeviceInfo.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken) => SendDeviceInfo(cancellationToken);
    }
}

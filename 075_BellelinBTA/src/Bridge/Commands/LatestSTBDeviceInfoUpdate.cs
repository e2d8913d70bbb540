/*
 * Sends the set-top box's registration information to the registration service when run as a
 * command. SendDeviceInfo first selects a factory and creates network-specific request parameters.
 * It then fetches the registration document and overwrites its UI version with the value from a
 * synchronous read-only provider. Finally it wraps the document in a request and calls the
 * service. Only the service call is guarded: its exception is passed to an error handler obtained
 * from a provider, or swallowed if that provider returns null. Failures in the earlier steps fault
 * the returned task.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Commands
{
    public class LatestSTBDeviceInfoUpdate : ICommand
    {
        public LatestSTBDeviceInfoUpdate(ISTBRegistrationInfoService stbRegistrationService
                                               , IValueProvider<BTADocUpdateSTBRegistrationInfo> stbInformationProvider
                                               , IValueProvider<ISTBRegistrationErrorHandler> stbRegistrationErrorHandlerProvider
                                               ,Bellelin.Core.Providers.IValueProvider<string> readOnlySTBUIVersionProvider
                                               ,IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            // A null for any of the five dependencies throws ArgumentNullException here, rather
            // than failing later inside SendDeviceInfo.
            this.STBRegistrationService = stbRegistrationService ?? throw new ArgumentNullException(nameof(stbRegistrationService));
            this.STBInformationProvider = stbInformationProvider ?? throw new ArgumentNullException(nameof(stbInformationProvider));
            this.StbRegistrationErrorHandlerProvider = stbRegistrationErrorHandlerProvider ?? throw new ArgumentNullException(nameof(stbRegistrationErrorHandlerProvider));
            this.ReadOnlySTBUIVersionProvider = readOnlySTBUIVersionProvider ?? throw new ArgumentNullException(nameof(readOnlySTBUIVersionProvider));
            this.NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        protected virtual ISTBRegistrationInfoService STBRegistrationService { get; }
        protected virtual IValueProvider<BTADocUpdateSTBRegistrationInfo> STBInformationProvider { get; }
        /// <summary>
        /// This provider comes from the non-task namespace, so it is read synchronously and takes
        /// no cancellation token.
        /// </summary>
        protected virtual Bellelin.Core.Providers.IValueProvider<string> ReadOnlySTBUIVersionProvider { get; }
        protected virtual IValueProvider<ISTBRegistrationErrorHandler> StbRegistrationErrorHandlerProvider { get; }
        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        protected virtual async Task SendDeviceInfo(CancellationToken? cancellationToken)
        {
            var networkTypeSpecificRequestParametersFactory = await this.NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false);
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await networkTypeSpecificRequestParametersFactory.Create(cancellationToken).ConfigureAwait(false);
            var STBInformation = await this.STBInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);



            // This replaces whatever version the provided document carried, by mutating the
            // returned object. A null document throws here, before the try block.
            STBInformation.STBUIVersion = this.ReadOnlySTBUIVersionProvider.GetValue();

            UpdateSTBRegistrationInfoRequestParameters updateSTBRegistrationInfoRequestParameters = new UpdateSTBRegistrationInfoRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentUpdateSTBRegistrationInfo = STBInformation,
                
            };

            // Only the service call is inside the try. Selection, parameter creation and document
            // retrieval above fail straight through to the caller.
            try
            {
                await this.STBRegistrationService.UpdateSTBRegistrationInfo(updateSTBRegistrationInfoRequestParameters, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                // The handler is resolved only after a failure. If the provider or the handler
                // itself throws, that exception escapes the catch block.
                var stbRegistrationErrorHandler = await this.StbRegistrationErrorHandlerProvider.GetValue(cancellationToken).ConfigureAwait(false);
                // With no handler, the exception is dropped and the command completes as if it had
                // succeeded.
                if (stbRegistrationErrorHandler != null)
                {
                    await stbRegistrationErrorHandler.HandleException(exception, cancellationToken).ConfigureAwait(false);
                }
            }

        }



        /// <summary>
        /// This explicit interface implementation simply forwards to the virtual method, so
        /// overrides in subclasses take effect.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken)
        {
            return this.SendDeviceInfo(cancellationToken);
        }
    }
}

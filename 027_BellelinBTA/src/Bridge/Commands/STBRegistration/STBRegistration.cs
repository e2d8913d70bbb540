/*
 * Registers a set-top box through the auto-configuration service and lets a pluggable error
 * handler correct rejected values and trigger a retry. Execute reads the registration info from
 * its provider and passes it to ExecuteSTBRegistration. That method builds the request from
 * network-specific parameters and the info, calls AutoConfig, and lets HandleErrors turn a server
 * error code into a handler call. When the handler supplies a new name, account number or PIN,
 * HandleErrors returns the same info object with that field changed, and ExecuteSTBRegistration
 * calls itself again. Retries go on as long as the handler keeps returning non-null values, and
 * exceptions inside the request and error handling go to the handler's HandleException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    /// <summary>
    /// Implements the task-based ICommand explicitly, so the public surface is only the
    /// constructor; behaviour is changed by overriding the protected methods.
    /// </summary>
    public class STBRegistration : Bellelin.Core.CommandPattern.TaskBased.ICommand
    {

        protected virtual IAutoConfigService ConfigService { get; }

        protected virtual IValueProvider<STBRegistrationInfo> StbRegistrationInfoProvider { get; }

        protected virtual IValueProvider<ISTBRegistrationErrorHandler> StbRegistrationErrorHandlerProvider { get; }

        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        /// <summary>
        /// Every dependency is required and checked for null here, so the protected members never
        /// need to check the properties.
        /// </summary>
        public STBRegistration(IAutoConfigService autoConfigService, IValueProvider<STBRegistrationInfo> stbRegistrationInfoProvider, IValueProvider<ISTBRegistrationErrorHandler> stbRegistrationErrorHandlerProvider, IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            this.ConfigService = autoConfigService ?? throw new ArgumentNullException(nameof(autoConfigService));
            this.StbRegistrationInfoProvider = stbRegistrationInfoProvider ?? throw new ArgumentNullException(nameof(stbRegistrationInfoProvider));
            this.StbRegistrationErrorHandlerProvider = stbRegistrationErrorHandlerProvider ?? throw new ArgumentNullException(nameof(stbRegistrationErrorHandlerProvider));
            this.NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        Task Bellelin.Core.CommandPattern.TaskBased.ICommand.Execute(CancellationToken? token)
        {
            return this.Execute(token);
        }

        /// <summary>
        /// Reads the info once per execution; retries reuse and modify that same object instead of
        /// asking the provider again.
        /// </summary>
        protected virtual async Task Execute(CancellationToken? token)
        {
            var stbInfo = await StbRegistrationInfoProvider.GetValue(token).ConfigureAwait(false);

            await ExecuteSTBRegistration(stbInfo, token).ConfigureAwait(false);
        }

        /// <summary>
        /// A null info stops here with InvalidOperationException, before the try block, so it
        /// reaches the caller and not the error handler.
        /// </summary>
        protected virtual async Task ExecuteSTBRegistration(STBRegistrationInfo? stbInfo, CancellationToken? token)
        {
            if (stbInfo is null) throw new InvalidOperationException($"No {nameof(STBRegistrationInfo)} provided.");

            // Network-specific parameters are rebuilt on every attempt, retries included, by
            // selecting a factory and creating a fresh instance.
            var autoConfigParameters = new AutoConfigRequestParameters(
                await (await this.NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent(token).ConfigureAwait(false)).Create(token).ConfigureAwait(false))
            {
                // MDP maps OTT to the OTT name and every other value to IPTV, while
                // BEPDeviceTypeExternalID is always the fixed "STB_IPTV" string, whatever the MDP.
                SubscriberAccountNum = stbInfo.AccountNumber,
                AutoConfig = new BTADocAutoConfig()
                {
                    IPAddress = stbInfo.IPAddress,
                    AccountPIN = stbInfo.AccountPIN,
                    STBName = stbInfo.Name,
                    DeviceMDP = stbInfo.MDP == STBRegistrationInfo.MDPType.OTT ? T_MDPName.OTT : T_MDPName.IPTV,
                    STBSerialNum =  stbInfo.SerialNumber,
                    STBHardwareVersion = stbInfo.HardwareVersion,
                    STBSoftwareVersion = stbInfo.SoftwareVersion,
                    CASDeviceID = stbInfo.MACAddress,
                    STBSerialNumAndroid = stbInfo.AndroidSerialNumber,
                    BEPDeviceTypeExternalID = "STB_IPTV"


                }
            };

            // Covers the service call, the error translation and the recursive retry, so an
            // exception on any attempt goes to HandleException and is not rethrown. A retry's
            // parameter-building errors also land here, because that retry runs inside this block.
            try
            {
                var result = await ConfigService.AutoConfig(autoConfigParameters, token).ConfigureAwait(false);
                var registrationInfo = await HandleErrors(result, stbInfo, token).ConfigureAwait(false);

                // Example: the server answers 0xbe100039 and HandleNameTooLong returns "Kitchen",
                // so stbInfo.Name becomes "Kitchen" and the request is sent again. Had it returned
                // null, registrationInfo would be null and the method would end.
                if (registrationInfo != null)
                {
                    await ExecuteSTBRegistration(registrationInfo, token).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                await HandleException(ex, token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// With no handler available the exception is dropped, and the command completes as if it
        /// had succeeded.
        /// </summary>
        protected virtual async Task HandleException(Exception exception, CancellationToken? token)
        {
            var stbRegistrationErrorHandler = await StbRegistrationErrorHandlerProvider.GetValue(token).ConfigureAwait(false);
            if (stbRegistrationErrorHandler != null)
            {
                await stbRegistrationErrorHandler.HandleException(exception, token).ConfigureAwait(false);
            }
        }


        /// <summary>
        /// Returns a value only for the four correctable codes, and only when the handler supplies
        /// a non-null replacement. In every other case it returns null and no retry happens,
        /// including a successful response, a missing error code or a null handler.
        /// </summary>
        private async Task<STBRegistrationInfo?> HandleErrors(AutoConfigResult res, STBRegistrationInfo stbRegistrationInfo, CancellationToken? cancellationToken)
        {
            STBRegistrationInfo? returnValue = null;


            if (res.Response.IsError)
            {
                if (res.Response.Error?.Code != null)
                {
                    var stbRegistrationErrorHandler = await StbRegistrationErrorHandlerProvider.GetValue(cancellationToken).ConfigureAwait(false);
                    if (stbRegistrationErrorHandler != null)
                    {
                        var errorCode = res.Response.Error.Code;
                        // The code is lower-cased before matching, so "0xBE100039" and
                        // "0xbe100039" take the same branch; the handler still receives the
                        // original casing.
                        switch (errorCode?.ToLower())
                        {
                            case "0xbe100039":
                                var name = await stbRegistrationErrorHandler.HandleNameTooLong(stbRegistrationInfo.Name, errorCode, cancellationToken).ConfigureAwait(false);
                                if (name != null)
                                {
                                    // The caller's object is changed in place rather than copied,
                                    // so anything else holding this instance sees the new value.
                                    returnValue = stbRegistrationInfo;
                                    returnValue.Name = name;
                                }
                                break;
                            case "0xbe100041":
                                var accountNumber = await stbRegistrationErrorHandler.HandleInvalidAccountNumber(stbRegistrationInfo.AccountNumber, errorCode, cancellationToken).ConfigureAwait(false);
                                if (accountNumber != null)
                                {
                                    returnValue = stbRegistrationInfo;
                                    returnValue.AccountNumber = accountNumber;
                                }
                                break;
                            case "0xbe100042":
                                var pin = await stbRegistrationErrorHandler.HandleInvalidPINCode(stbRegistrationInfo.AccountPIN, errorCode, cancellationToken).ConfigureAwait(false);
                                if (pin != null)
                                {
                                    returnValue = stbRegistrationInfo;
                                    returnValue.AccountPIN = pin;
                                }
                                break;
                            case "0xbe100043":
                                await stbRegistrationErrorHandler.HandleAccountLocked(errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                            case "0xbe100044":
                                // Reuses the name variable declared in the 0xbe100039 branch,
                                // which C# allows because switch sections share one scope.
                                name = await stbRegistrationErrorHandler.HandleNameAlreadyExists(stbRegistrationInfo.Name, errorCode, cancellationToken).ConfigureAwait(false);
                                if (name != null)
                                {
                                    returnValue = stbRegistrationInfo;
                                    returnValue.Name = name;
                                }
                                break;
                            case "0xbe100046":
                                await stbRegistrationErrorHandler.HandleRegisterFailed(errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                            case "0xbe100048":
                                await stbRegistrationErrorHandler.HandleInvalidHardwareVersion(stbRegistrationInfo.HardwareVersion, errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                            case "0xbe100049":
                                await stbRegistrationErrorHandler.HandleSTBAlreadyAssigned(errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                            case "0xbe100054":
                                await stbRegistrationErrorHandler.HandleRegistrationLimitReached(errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                            case "0xbe100057":
                                await stbRegistrationErrorHandler.HandleIPAlreadyExists(stbRegistrationInfo.IPAddress, errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                            // Any unmatched code is reported through HandleUnknownError and never
                            // retried.
                            default:
                                await stbRegistrationErrorHandler.HandleUnknownError(errorCode, cancellationToken).ConfigureAwait(false);
                                break;
                        }
                    }
                }
            }

            return returnValue;
        }

    }
}

/*
 * Registers a set-top box by sending an auto-config request built from supplied registration info,
 * then lets an error handler repair certain rejected fields and retry. Execute fetches the
 * registration info from its provider and passes it to ExecuteSTBRegistration. That method builds
 * the request, calls the config service and asks HandleErrors for corrected info, and it calls
 * itself again while corrections keep coming back. The registration info provider, the error
 * handler provider, the factory selector and the config service are all injected and shared by
 * every call on the instance, and the error handler is fetched again for each failure.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    /// <summary>
    /// Runs as a command through ICommand, and each of its steps is a protected virtual method so a
    /// subclass can replace one stage without rewriting the retry loop.
    /// </summary>
    public class STBRegistration : ICommand
    {
        protected IAutoConfigService ConfigService { get; }

        /// <summary>
        /// Supplies the registration info for each run; a null value from it makes
        /// ExecuteSTBRegistration throw.
        /// </summary>
        protected IValueProvider<STBRegistrationInfo> StbRegistrationInfoProvider { get; }

        /// <summary>
        /// May yield null, in which case errors and exceptions are not reported and no retry is
        /// attempted.
        /// </summary>
        protected IValueProvider<ISTBRegistrationErrorHandler> StbRegistrationErrorHandlerProvider { get; }

        /// <summary>
        /// Picks the factory whose product supplies the network-dependent part of the request; it
        /// is resolved again on every attempt, retries included.
        /// </summary>
        protected IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
            NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        /// <summary>
        /// Every dependency is required, so a null argument fails construction at once rather than
        /// at the first Execute.
        /// </summary>
        public STBRegistration(IAutoConfigService autoConfigService, 
            IValueProvider<STBRegistrationInfo> stbRegistrationInfoProvider,
            IValueProvider<ISTBRegistrationErrorHandler> stbRegistrationErrorHandlerProvider,
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            ConfigService = autoConfigService ?? throw new ArgumentNullException(nameof(autoConfigService));
            StbRegistrationInfoProvider = stbRegistrationInfoProvider
                                          ?? throw new ArgumentNullException(nameof(stbRegistrationInfoProvider));
            StbRegistrationErrorHandlerProvider = stbRegistrationErrorHandlerProvider
                                                  ?? throw new ArgumentNullException(nameof(stbRegistrationErrorHandlerProvider));
            NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector
                                                                      ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the overridable Execute, so calls
        /// through ICommand still reach subclass overrides.
        /// </summary>
        Task ICommand.Execute(CancellationToken? token) => Execute(token);

        protected virtual async Task Execute(CancellationToken? token)
        {
            // The provider is awaited before any request is built; a null result is caught only by
            // the check in ExecuteSTBRegistration.
            STBRegistrationInfo stbInfo = await StbRegistrationInfoProvider.GetValue(token).ConfigureAwait(false);

            await ExecuteSTBRegistration(stbInfo, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Each retry runs through this method again with the corrected info, so every attempt gets
        /// a fresh request and its own try/catch.
        /// </summary>
        protected virtual async Task ExecuteSTBRegistration(STBRegistrationInfo stbInfo, CancellationToken? token)
        {
            // This check sits outside the try block, so this exception goes to the caller rather
            // than to HandleException.
            if (stbInfo == null)
            {
                throw new InvalidOperationException($"No {nameof(STBRegistrationInfo)} provided.");
            }

            // Selects the factory and then creates the parameters from it; both steps run before
            // the try block, so their failures also propagate to the caller.
            INetworkTypeSpecificRequestParameters networkSpecificRequestParameters = await (await NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent(token).ConfigureAwait(false)).Create(token).ConfigureAwait(false);
            // DeviceMDP is OTT only when MDP is exactly 0, and any other value gives IPTV; for
            // example, an MDP of 1 maps to IPTV.
            AutoConfigRequestParameters requestParams =
            new AutoConfigRequestParameters(networkSpecificRequestParameters)
                {
                    SubscriberAccountNum = stbInfo.AccountNumber,
                    AutoConfig =
                        new BTADocAutoConfig
                        {
                            IPAddress = stbInfo.IPAddress,
                            AccountPIN = stbInfo.AccountPIN,
                            STBName = stbInfo.Name,
                            DeviceMDP = stbInfo.MDP == (byte)0 ? T_MDPName.OTT : T_MDPName.IPTV,
                            STBSerialNum = stbInfo.SerialNumber,
                            STBHardwareVersion = stbInfo.HardwareVersion,
                            STBSoftwareVersion = stbInfo.SoftwareVersion,
                            CASDeviceID = stbInfo.MACAddress,
                            STBSerialNumAndroid = stbInfo.AndroidSerialNumber,
                            BEPDeviceTypeExternalID = "STB_IPTV"
                        }
                };

            // Covers the service call, the error handling and the recursive retry, so exceptions
            // raised by handler prompts are also passed to HandleException.
            try
            {
                // A returned result can still carry an error in its response; that case is handled
                // by HandleErrors below, not by the catch block.
                AutoConfigResult res = await ConfigService.AutoConfig(requestParams, token).ConfigureAwait(false);

                // if the operation was not successful we check if we can automatically recover/handle the error code
                STBRegistrationInfo recoverRegistrationInfo = await HandleErrors(res, stbInfo, token).ConfigureAwait(false);

                // A non-null value means the handler supplied a replacement field, so the same
                // request is sent again. Retries continue for as long as the handler keeps
                // returning values.
                if (recoverRegistrationInfo != null)
                {
                    // re-execute job with recovered properties
                    await ExecuteSTBRegistration(recoverRegistrationInfo, token).ConfigureAwait(false);
                }
            }
            catch (Exception exception)
            {
                // we only mind the exceptions here that happen while executing the whole logic seen in
                // this method.
                // => observers/"listeners" to the error may have their own separate error handling
                await HandleException(exception, token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Exceptions are routed to the same error handler that HandleErrors uses, so the caller of
        /// Execute does not see them.
        /// </summary>
        protected virtual async Task HandleException(Exception exception, CancellationToken? token)
        {
            // error notification to the end user
            ISTBRegistrationErrorHandler stbRegistrationErrorHandler = await StbRegistrationErrorHandlerProvider.GetValue(token).ConfigureAwait(false);

            // With no handler available, the exception is dropped silently.
            if (stbRegistrationErrorHandler != null)
            {
                await stbRegistrationErrorHandler.HandleException(exception, token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// In case of an error:
        /// <para>Check the error code and:</para>
        /// <para>
        ///     Ask the user for some other info.
        ///     e.g. "The account number is wrong" -> Ask the user for a new (corrected) account number.
        ///     e.g. "The name is wrong" -> Re-execute again with a correct given name
        /// </para>
        /// <para>
        ///     Other errors are only passed on to the error handler.
        /// </para>
        /// </summary>
        protected virtual async Task<STBRegistrationInfo> HandleErrors(AutoConfigResult res, STBRegistrationInfo stbRegistrationInfo, CancellationToken? cancellationToken)
        {
            // Stays null unless a case below collects a replacement value, and null tells the
            // caller not to retry.
            STBRegistrationInfo stbRegistrationInfoToReturn = null;

            // Only a failed response that has an error code is examined; a success, or an error
            // without a code, returns null at once.
            if (res.Response.IsError && res.Response.Error?.Code != null)
            {
                // error passed on to user interface
                ISTBRegistrationErrorHandler istbRegistrationErrorHandler = await StbRegistrationErrorHandlerProvider.GetValue(cancellationToken).ConfigureAwait(false);

                if (istbRegistrationErrorHandler != null)
                {
                    string errorCode = res.Response.Error.Code;

                    // The code is lowercased before matching, so a response code in upper-case hex
                    // such as "0xBE100039" still reaches the first case.
                    switch (errorCode.ToLower())
                    {
                        
                            #region name/username ("subscriberId") errors

                        // Name, account number, PIN and duplicate-name cases can produce a retry.
                        // Each one sets the field on the same info object that was passed in, so
                        // the caller's instance is changed too.
                        case "0xbe100039":
                        {
                            string newName = await istbRegistrationErrorHandler.HandleNameTooLong(stbRegistrationInfo.Name, errorCode, cancellationToken).ConfigureAwait(false);

                            // A null answer from the handler means no replacement was given, so
                            // the method returns null and no retry follows.
                            if (newName != null)
                            {
                                stbRegistrationInfoToReturn = stbRegistrationInfo;

                                stbRegistrationInfoToReturn.Name = newName;
                            }
                            break;
                        }

                        case "0xbe100041":
                        {
                            string enteredAccountNumber = await istbRegistrationErrorHandler.HandleInvalidAccountNumber(stbRegistrationInfo.AccountNumber, errorCode, cancellationToken).ConfigureAwait(false);

                            if (enteredAccountNumber != null)
                            {
                                stbRegistrationInfoToReturn = stbRegistrationInfo;

                                stbRegistrationInfoToReturn.AccountNumber = enteredAccountNumber;
                            }
                            break;
                        }

                        case "0xbe100042":
                        {
                            string newAccountPIN = await istbRegistrationErrorHandler.HandleInvalidPINCode(stbRegistrationInfo.AccountPIN, errorCode, cancellationToken).ConfigureAwait(false);

                            if (newAccountPIN != null)
                            {
                                stbRegistrationInfoToReturn = stbRegistrationInfo;

                                stbRegistrationInfoToReturn.AccountPIN = newAccountPIN;
                            }
                            break;
                        }

                        // The cases from here on, apart from the duplicate-name one, only notify
                        // the handler. They never set a return value, so these errors end the
                        // attempt.
                        case "0xbe100043":
                        {
                            await istbRegistrationErrorHandler.HandleAccountLocked(errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }

                        case "0xbe100044":
                        {
                            string newName = await istbRegistrationErrorHandler.HandleNameAlreadyExists(stbRegistrationInfo.Name, errorCode, cancellationToken).ConfigureAwait(false);

                            if (newName != null)
                            {
                                stbRegistrationInfoToReturn = stbRegistrationInfo;

                                stbRegistrationInfoToReturn.Name = newName;
                            }
                            break;
                        }
                            
                            #endregion

                        case "0xbe100046":
                        {
                            await istbRegistrationErrorHandler.HandleRegisterFailed(errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }

                        case "0xbe100048":
                        {
                            // The hardware version is passed to the handler for display only;
                            // whatever it returns is ignored.
                            await istbRegistrationErrorHandler.HandleInvalidHardwareVersion(stbRegistrationInfo.HardwareVersion, errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }

                        case "0xbe100049":
                        {
                            await istbRegistrationErrorHandler.HandleSTBAlreadyAssigned(errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }

                        case "0xbe100054":
                        {
                            await istbRegistrationErrorHandler.HandleRegistrationLimitReached(errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }

                        case "0xbe100057":
                        {
                            await istbRegistrationErrorHandler.HandleIPAlreadyExists(stbRegistrationInfo.IPAddress, errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }

                        // Any code not listed above, compared in lowercase, is reported as unknown
                        // and does not cause a retry.
                        default:
                        {
                            await istbRegistrationErrorHandler.HandleUnknownError(errorCode, cancellationToken).ConfigureAwait(false);
                            break;
                        }
                    }
                }
            }

            // Returns either null or the same instance that was passed in, with one field
            // replaced.
            return stbRegistrationInfoToReturn;
        }
    }
}

/*
 * Runs log-on and log-off against stored authentication state. LogOn reads the current state and
 * falls back to a state named after the device when none exists. It turns that state into
 * parameters through the factory and calls the authentication service. It then writes the state
 * carried by the result back to storage before wrapping the result in a LogOnResult. LogOff clears
 * the stored state and reports success. The interface methods forward to protected virtual ones,
 * so a subclass can change either step.
 */
using System;
using Bellelin.Core;
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using System.Threading.Tasks;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core;


namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    public class AuthenticationManager : IAuthenticationManager
    {
        /// <summary>
        /// Every dependency is required; a null one throws ArgumentNullException naming that
        /// parameter.
        /// </summary>
        public AuthenticationManager(IReadOnlyAuthenticationStateProvider provider, IAuthenticationStateStorage storage, IAuthenticationService service, IAuthenticateParametersFactory authenticateParametersFactory, IReadOnlySystemInformationProvider systemInformationProvider)
        {
            AuthenticationStateProvider = provider ?? throw new ArgumentNullException(nameof(provider));
            AuthenticationStateStorage = storage ?? throw new ArgumentNullException(nameof(storage));
            AuthenticationService = service ?? throw new ArgumentNullException(nameof(service));
            AuthenticateParametersFactory = authenticateParametersFactory ?? throw new ArgumentNullException(nameof(authenticateParametersFactory));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected virtual IReadOnlyAuthenticationStateProvider AuthenticationStateProvider { get; }
        protected virtual IAuthenticationStateStorage AuthenticationStateStorage { get; }
        protected virtual IAuthenticationService AuthenticationService { get; }
        protected virtual IAuthenticateParametersFactory AuthenticateParametersFactory { get; }
        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }

        /// <summary>
        /// Names the new state after the device. For example, manufacturer "A" and model "B" give
        /// "A B", and missing device information gives a single space, because null concatenates as
        /// empty text.
        /// </summary>
        private async Task<IAuthenticationState> BuildDefaultState()
        {
            ISystemInformation deviceInformation = await SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);
            return new AuthenticationStateWrapper(new LANLEVIK.Authentication.Connect.oAuth2AuthenticationState(deviceInformation?.Manufacturer + " " + deviceInformation?.Model, null));
        }

        /// <summary>
        /// Storage is written only when the result is an AuthenticateResult; any other type returns
        /// a task faulted with NotSupportedException, which LogOn's await rethrows.
        /// </summary>
        protected virtual Task StoreAuthenticateResult(IAuthenticateResult authenticateResult)
        {
            if (authenticateResult is AuthenticateResult convertedObject) return AuthenticationStateStorage.SetCurrentState(convertedObject.AuthenticationState);
            return Task.FromException(new NotSupportedException());
        }

        /// <summary>
        /// The default state is not stored before authenticating. Whatever state the result
        /// carries, including one with status CredentialsRequired or Failed, replaces the stored
        /// state afterwards.
        /// </summary>
        protected virtual async Task<ILogOnResult> LogOn()
        {
            IAuthenticationState currentState = await AuthenticationStateProvider.GetCurrentState().ConfigureAwait(false);
            if (currentState == null) currentState = await BuildDefaultState().ConfigureAwait(false);

            IParameters authenticateParameters = AuthenticateParametersFactory.Create(currentState);

            // Options are always passed as null here.
            IAuthenticateResult authenticateResult = await AuthenticationService.Authenticate(authenticateParameters, null).ConfigureAwait(false);

            await StoreAuthenticateResult(authenticateResult).ConfigureAwait(false);

            return new LogOnResult(authenticateResult);
        }

        /// <summary>
        /// Success is reported unconditionally once storage accepts null; if clearing fails, the
        /// exception surfaces through the returned task instead.
        /// </summary>
        protected virtual async Task<ILogOffResult> LogOff()
        {
            await AuthenticationStateStorage.SetCurrentState(null).ConfigureAwait(false);

            return new LogOffResult(true);
        }

        Task<ILogOnResult> IAuthenticationManager.LogOn()
        {
            return LogOn();
        }

        Task<ILogOffResult> IAuthenticationManager.LogOff()
        {
            return LogOff();
        }
    }
}

/*
 * Drives log-on and log-off against an authentication service, reading state from a provider and
 * writing it to a storage. LogOn runs four asynchronous steps in order: it reads the current
 * state, puts in a default built from the device when there is none, authenticates with parameters
 * built by the factory, and then stores the state from the result. Each step starts inside a
 * delegate passed to ContinueTask with the task before it, and the outer TaskCompletionSource is
 * completed only in the innermost step. LogOff only clears the stored state.
 */
using System;
using System.Threading.Tasks;

using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.LANLEVIK.Authentication.Connect;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    public class AuthenticationManager :
        IAuthenticationManager
    {
        #region Fields

        private readonly IReadOnlyAuthenticationStateProvider _Provider;
        private readonly IAuthenticationStateStorage _Storage;
        private readonly IAuthenticationService _Service;
        private readonly IAuthenticateParametersFactory _AuthenticateParametersFactory;
        private readonly IReadOnlySystemInformationProvider _SystemInformationProvider;

        #endregion

        #region Properties

        protected IReadOnlyAuthenticationStateProvider Provider
        {
            get { return _Provider; }
        }

        protected IAuthenticationStateStorage Storage
        {
            get { return _Storage; }
        }

        protected IAuthenticationService Service
        {
            get { return _Service; }
        }

        protected IAuthenticateParametersFactory AuthenticateParametersFactory
        {
            get { return _AuthenticateParametersFactory; }
        }

        protected IReadOnlySystemInformationProvider SystemInformationProvider
        {
            get { return _SystemInformationProvider; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Every dependency is required; they are checked in parameter order, and a null one throws
        /// ArgumentNullException with its name.
        /// </summary>
        public AuthenticationManager(IReadOnlyAuthenticationStateProvider provider, IAuthenticationStateStorage storage, IAuthenticationService service, IAuthenticateParametersFactory authenticateParametersFactory, IReadOnlySystemInformationProvider systemInformationProvider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            _Provider = provider;

            if (storage == null)
            {
                throw new ArgumentNullException("storage");
            }

            _Storage = storage;

            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            _Service = service;

            if (authenticateParametersFactory == null)
            {
                throw new ArgumentNullException("authenticateParametersFactory");
            }

            _AuthenticateParametersFactory = authenticateParametersFactory;

            if (systemInformationProvider == null)
            {
                throw new ArgumentNullException("systemInformationProvider");
            }

            _SystemInformationProvider = systemInformationProvider;
        }

        #endregion

        #region Interface : IAuthenticationManager 

        Task<ILogOnResult> IAuthenticationManager.LogOn()
        {
            TaskCompletionSource<ILogOnResult> tcs = new TaskCompletionSource<ILogOnResult>();

            Task<IAuthenticationState> getCurrentStateTask = _Provider.GetCurrentState();

            tcs.ContinueTask(
                getCurrentStateTask,
                delegate
                {
                    // Reading Result here relies on ContinueTask running this delegate only after
                    // getCurrentStateTask has finished.
                    IAuthenticationState authenticationState = getCurrentStateTask.Result;

                    Task<IAuthenticationState> convertedStateTask = ConvertToDefaultStateIfRequired(authenticationState);

                    tcs.ContinueTask(
                        convertedStateTask,
                        delegate
                        {
                            // Options are passed as null, and the factory keeps the state only if
                            // it is an AuthenticationStateWrapper; any other state is replaced by
                            // the empty default.
                            Task<IAuthenticateResult> authenticateTask = _Service.Authenticate(
                                _AuthenticateParametersFactory.Create(convertedStateTask.Result), null);

                            tcs.ContinueTask(
                                authenticateTask,
                                delegate
                                {
                                    // The result's state is stored whatever its status, so the
                                    // state from a CredentialsRequired or Failed attempt is stored
                                    // too.
                                    Task checkToStoreTask = CheckToStoreAuthenticateResult(authenticateTask.Result);

                                    tcs.ContinueTask(
                                        checkToStoreTask,
                                        delegate
                                        {
                                            // The LogOnResult is created only after the store step
                                            // finishes, so a caller that awaits LogOn finds the
                                            // new state already handed to storage.
                                            tcs.TrySetResult(new LogOnResult(authenticateTask.Result));
                                        });
                                });
                        });
                });

            return tcs.Task;
        }

        /// <summary>
        /// A non-null state comes back unchanged as an already completed task; only a missing state
        /// triggers the device lookup and a newly built default.
        /// </summary>
        protected Task<IAuthenticationState> ConvertToDefaultStateIfRequired(IAuthenticationState state)
        {
            if (state != null)
            {
                return Task.FromResult(state);
            }

            TaskCompletionSource<IAuthenticationState> tcs = new TaskCompletionSource<IAuthenticationState>();

            Task<ISystemInformation> getSystemInfoTask = _SystemInformationProvider.GetCurrentDeviceInformation();

            tcs.ContinueTask(
                getSystemInfoTask,
                delegate
                {
                    ISystemInformation systemInformation = getSystemInfoTask.Result;

                    // Example: Manufacturer "Acme" and Model "X1" give "Acme X1" as the first
                    // argument; with no system information both ?. yield null and the
                    // concatenation gives a single space.
                    oAuth2AuthenticationState connectState = new oAuth2AuthenticationState(systemInformation?.Manufacturer + " " + systemInformation?.Model, null);

                    // The state is wrapped so that the factory keeps it instead of replacing it
                    // with the empty default.
                    AuthenticationStateWrapper connectStateWrapper = new AuthenticationStateWrapper(connectState);

                    tcs.TrySetResult(connectStateWrapper);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Results of any other IAuthenticateResult type are not stored; a completed task is
        /// returned so that the chain in LogOn still moves on to its last step.
        /// </summary>
        protected Task CheckToStoreAuthenticateResult(IAuthenticateResult authenticateResult)
        {
            AuthenticateResult castAuthenticateResult = (authenticateResult as AuthenticateResult);

            if (castAuthenticateResult == null)
            {
                return Task.FromResult(true);
            }

            return _Storage.SetCurrentState(castAuthenticateResult.AuthenticationState);
        }

        #endregion

        #region Interface : IAuthenticationManager

        Task<ILogOffResult> IAuthenticationManager.LogOff()
        {
            TaskCompletionSource<ILogOffResult> tcs = new TaskCompletionSource<ILogOffResult>();

            // Log-off is local only: it writes a null state to storage and makes no service call,
            // and the result is true whenever the continuation runs.
            Task removeTask = _Storage.SetCurrentState(null);

            tcs.ContinueTask(
                removeTask,
                delegate
                {
                    tcs.TrySetResult(new LogOffResult(true));
                });

            return tcs.Task;
        }

        #endregion
    }
}

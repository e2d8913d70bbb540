/*
 * Fetches login credentials and scopes from two value providers at the same time, then passes them
 * to a password-grant authorization service and returns its OAuth2 authorization response. The
 * constructor rejects null dependencies, so the flow can use them without further checks. The same
 * optional cancellation token goes to both providers and to the service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.IAMIntegration.Services;

namespace Bellelin.TV.IAMIntegration.Application
{
    public class PasswordGrantFlow
    {
        public PasswordGrantFlow(
            IPasswordGrantAuthorizationService authorizationService,
            IValueProvider<IEnumerable<string>> scopesProvider,
            IValueProvider<LoginCredentials> loginCredentialsProvider)
        {
            AuthorizationService = authorizationService ?? throw new ArgumentNullException(nameof(authorizationService));
            ScopesProvider = scopesProvider ?? throw new ArgumentNullException(nameof(scopesProvider));
            LoginCredentialsProvider = loginCredentialsProvider ?? throw new ArgumentNullException(nameof(loginCredentialsProvider));
        }

        protected IPasswordGrantAuthorizationService AuthorizationService { get; }
        protected IValueProvider<IEnumerable<string>> ScopesProvider { get; }
        protected IValueProvider<LoginCredentials> LoginCredentialsProvider { get; }

        public virtual async Task<OAuth2AuthorizationResponse> GetOAuth2AuthorizationResponse(System.Threading.CancellationToken? token)
        {
            var credentialTask = LoginCredentialsProvider.GetValue(token);
            var scopesTask = ScopesProvider.GetValue(token);

            // Both provider calls are started before any await, so they run concurrently. Awaiting
            // WhenAll first means a fault in either provider is thrown here, before the service is
            // called, and the later Result reads return completed values without blocking.
            await Task.WhenAll(credentialTask, scopesTask).ConfigureAwait(continueOnCapturedContext: false);

            var credential = credentialTask.Result;

            // Scopes are passed through as the provider returned them, and state is left at its
            // default of null.
            return await AuthorizationService.ObtainAuthorization(
                    username: credential.Username,
                    password: credential.Password,
                    scopes: scopesTask.Result,
                    cancellationToken: token)
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Holds the username and password exactly as given, with no validation.
        /// </summary>
        public class LoginCredentials
        {
            public string Username { get; }
            public string Password { get; }

            public LoginCredentials(string username, string password)
            {
                Username = username;
                Password = password;
            }
        }
    }
}

/*
 * Asks an IAM authorization service for a client-credentials authorization, using the scopes from
 * the boot configuration. Execute loads the boot settings and then calls ObtainAuthorization with
 * those scopes and the caller's token. It returns null when the result is not an
 * OAuth2AuthorizationErrorResponse, and otherwise an Error built by CreateErrorFromResponse. The
 * public constructor fills in a new OAuth2AuthorizationErrorResponseToErrorConverter, while the
 * protected one lets a subclass inject its own. Exceptions from the boot or authorization services
 * are not caught and reach the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.BTA.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.Logging;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.DataCollection;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Commands.Authentication
{
    /// <summary>
    /// IAM command to login the client into IAM system
    /// </summary>
    public class IAMAuthCommand : ICommand<Error>
    {
    #region Properties

        /// <summary>
        /// The virtual protected properties let a subclass supply a different service or converter
        /// without changing the constructor.
        /// </summary>
        protected virtual IClientCredentialsGrantAuthorizationService AuthorizationService { get; }

        protected virtual IBootConfigurationSettingsService BootService { get; }

        /// <summary>
        /// This converter is stored and checked for null, but Execute does not call it.
        /// </summary>
        protected virtual IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> Oauth2AuthorizationErrorResponseToErrorEventMessageConverter { get; }

        /// <summary>
        /// Handle http response exception converter
        /// </summary>
        public IConverter<HttpResponseException, ErrorEventMessage> ResponseExceptionToErrorEventMessageConverter { get; }

        /// <summary>
        /// Handle Oauth2 Authorization Error recieve
        /// </summary>
        protected virtual IConverter<OAuth2AuthorizationErrorResponse, Error> OAuth2AuthorizationErrorResponseToErrorConverter { get; }

    #endregion

    #region Constructor

        /// <summary>
        /// IAM Authentication Command constructor
        /// </summary>
        /// <param name="authorizationService">authorization service for IAM</param>
        /// <param name="dasBootService">boot service which gives all settings related to IAM</param>
        /// <param name="oauth2AuthorizationErrorResponseToErrorEventMessageConverter">Error converter</param>
        /// <param name="httpResponseExceptionToErrorEventMessageConverter">Response exception converter</param>
        protected IAMAuthCommand(
            IClientCredentialsGrantAuthorizationService authorizationService,
            IBootConfigurationSettingsService dasBootService,
            IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
            IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter,
            IConverter<OAuth2AuthorizationErrorResponse, Error> oauth2AuthorizationErrorResponseToErrorConverter
            )
        {
            // Every dependency is checked here, so a null argument fails at construction and not
            // later during Execute.
            AuthorizationService = authorizationService ?? throw new ArgumentNullException(nameof(authorizationService));
            BootService = dasBootService ?? throw new ArgumentNullException(nameof(dasBootService));
            Oauth2AuthorizationErrorResponseToErrorEventMessageConverter = oauth2AuthorizationErrorResponseToErrorEventMessageConverter ?? throw new ArgumentNullException(nameof(oauth2AuthorizationErrorResponseToErrorEventMessageConverter));
            ResponseExceptionToErrorEventMessageConverter = httpResponseExceptionToErrorEventMessageConverter ?? throw new ArgumentNullException(nameof(httpResponseExceptionToErrorEventMessageConverter));
            OAuth2AuthorizationErrorResponseToErrorConverter = oauth2AuthorizationErrorResponseToErrorConverter ?? throw new ArgumentNullException(nameof(oauth2AuthorizationErrorResponseToErrorConverter));
        }

        /// <summary>
        /// IAM Authentication Command constructor
        /// </summary>
        public IAMAuthCommand(
            IClientCredentialsGrantAuthorizationService authorizationService,
            IBootConfigurationSettingsService dasBootService,
            IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
            IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter
            ) : this(authorizationService: authorizationService, dasBootService: dasBootService, oauth2AuthorizationErrorResponseToErrorEventMessageConverter: oauth2AuthorizationErrorResponseToErrorEventMessageConverter, httpResponseExceptionToErrorEventMessageConverter: httpResponseExceptionToErrorEventMessageConverter, oauth2AuthorizationErrorResponseToErrorConverter: new OAuth2AuthorizationErrorResponseToErrorConverter())
        {

        }

    #endregion

    #region Methods

        /// <summary>
        /// The explicit interface method forwards to the protected virtual Execute, so an override
        /// in a subclass is used when the command runs through ICommand.
        /// </summary>
        Task<Error> ICommand<Error>.Execute(CancellationToken? token)
        {
            return Execute(token);
        }

        protected virtual async Task<Error> Execute(CancellationToken? token)
        {
            // The boot settings call takes no token, and the next line reads
            // bootConfig.IAMSettings.Scopes without null checks, so both values must be present.
            var bootConfig = await BootService.GetBootConfigurationSettings().ConfigureAwait(false);
            var result = await AuthorizationService.ObtainAuthorization(bootConfig.IAMSettings.Scopes, token).ConfigureAwait(false);

            // A null result, or any result other than an OAuth2AuthorizationErrorResponse, counts
            // as success and yields null. An error response is turned into an Error.
            return result is OAuth2AuthorizationErrorResponse error ? CreateErrorFromResponse(error, token) : null;
        }

        /// <summary>
        /// The default ignores the token and only runs the converter. A subclass can override it to
        /// build a different Error from the response.
        /// </summary>
        protected virtual Error CreateErrorFromResponse(OAuth2AuthorizationErrorResponse errorResponse, CancellationToken? token)
        {
            return OAuth2AuthorizationErrorResponseToErrorConverter.Convert(errorResponse);
        }

    #endregion
    }
}

/*
 * Makes sure an IAM OAuth2 authorization is in place, returning null on success and an Error on
 * failure. Execute first reads an existing response and stops early if it is a success response.
 * Otherwise it loads the boot configuration settings and requests authorization for the IAM scopes
 * they list. An error response is turned into an Error through the overridable
 * CreateErrorFromResponse. The two converters to ErrorEventMessage are only stored here for
 * subclasses; Execute does not use them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.BTA.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.DataCollection;
// using Bellelin.TV.Application.Dtos; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Application.Performance; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelServiceDefinition.Dto; // no part declares this namespace; nothing here uses it
using Bellelin.TV.TVBootIntegration;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Commands.Authentication
{
    public class IAMAuthCommand : BaseCommand<Error>
    {
        /// <summary>
        /// Takes every dependency. All are required except the log service, which may be null
        /// because its only use is null-conditional.
        /// </summary>
        protected IAMAuthCommand(IClientCredentialsGrantAuthorizationService authorizationService,
            IBootConfigurationSettingsService dasBootService,
            IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
            IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter,
            IConverter<OAuth2AuthorizationErrorResponse, Error> oauth2AuthorizationErrorResponseToErrorConverter,
            Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> oauth2ResponseProvider,
            ILogService<string> logService)
        {
            AuthorizationService = authorizationService ?? throw new ArgumentNullException(nameof(authorizationService));
            BootService = dasBootService ?? throw new ArgumentNullException(nameof(dasBootService));
            Oauth2AuthorizationErrorResponseToErrorEventMessageConverter = oauth2AuthorizationErrorResponseToErrorEventMessageConverter ??
                                                                           throw new ArgumentNullException(nameof(oauth2AuthorizationErrorResponseToErrorEventMessageConverter));
            ResponseExceptionToErrorEventMessageConverter = httpResponseExceptionToErrorEventMessageConverter ??
                                                            throw new ArgumentNullException(nameof(httpResponseExceptionToErrorEventMessageConverter));
            OAuth2AuthorizationErrorResponseToErrorConverter = oauth2AuthorizationErrorResponseToErrorConverter ??
                                                                throw new ArgumentNullException(nameof(oauth2AuthorizationErrorResponseToErrorConverter));
            Oauth2ResponseProvider = oauth2ResponseProvider ?? throw new ArgumentNullException(nameof(oauth2ResponseProvider));
            LogService = logService;
        }

        /// <summary>
        /// Supplies a new OAuth2AuthorizationErrorResponseToErrorConverter instead of taking one.
        /// </summary>
        public IAMAuthCommand(IClientCredentialsGrantAuthorizationService authorizationService,
            IBootConfigurationSettingsService dasBootService,
            IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
            IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter,
            Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> oauth2ResponseProvider,
            ILogService<string> logService) :
            this(authorizationService,
                 dasBootService,
                 oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
                 httpResponseExceptionToErrorEventMessageConverter,
                 new OAuth2AuthorizationErrorResponseToErrorConverter(),
                 oauth2ResponseProvider,
                 logService)
        {
        }

        protected virtual IClientCredentialsGrantAuthorizationService AuthorizationService { get; }
        protected virtual IBootConfigurationSettingsService BootService { get; }
        protected virtual IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> Oauth2AuthorizationErrorResponseToErrorEventMessageConverter { get; }
        /// <summary>
        /// Unlike the properties around it, this one is not virtual, so subclasses can read it but
        /// cannot replace it.
        /// </summary>
        protected IConverter<HttpResponseException, ErrorEventMessage> ResponseExceptionToErrorEventMessageConverter { get; }
        protected virtual IConverter<OAuth2AuthorizationErrorResponse, Error> OAuth2AuthorizationErrorResponseToErrorConverter { get; }
        protected virtual Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> Oauth2ResponseProvider { get; }
        protected virtual ILogService<string> LogService { get; }

        protected override async Task<Error> Execute(CancellationToken? token)
        {
            // The synchronous provider is read on each Execute. Any value other than an
            // OAuth2AuthorizationSuccessResponse, including null or an error response, leads to a
            // new authorization request.
            var oauth2Response = Oauth2ResponseProvider.GetValue();
            if (oauth2Response is OAuth2AuthorizationSuccessResponse)
            {
                // This path returns before any network call and never looks at the cancellation
                // token.
                LogService?.Log($"[IAM][{DateTime.Now}] Using token from storage!");
                return null;
            }

            // Boot settings are fetched without the cancellation token, so cancellation can only
            // take effect during ObtainAuthorization.
            var bootSetting = await BootService.GetBootConfigurationSettings().ConfigureAwait(false);

            // bootSetting and its IAMSettings are used without null checks, so the boot service
            // must return both filled in.
            var result = await AuthorizationService.ObtainAuthorization(bootSetting.IAMSettings.Scopes, token).ConfigureAwait(false);
            var errorResponse = result as OAuth2AuthorizationErrorResponse;
            // Any result that is not an OAuth2AuthorizationErrorResponse yields null, which means
            // no error.
            return errorResponse != null ? CreateErrorFromResponse(errorResponse, token) : null;
        }

        protected override bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Virtual hook that lets subclasses act on the error response before or instead of the
        /// default conversion, as the error-reporting subclass does.
        /// </summary>
        protected virtual Error CreateErrorFromResponse(OAuth2AuthorizationErrorResponse errorResponse, CancellationToken? token)
        {
            return OAuth2AuthorizationErrorResponseToErrorConverter.Convert(errorResponse);
        }
    }
}

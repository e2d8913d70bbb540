/*
 * Extends the IAM authorization command so that failures are also sent to a reporting service as
 * error event messages. HTTP exceptions thrown by the base Execute are converted, reported and
 * then rethrown. OAuth2 error responses are reported in the CreateErrorFromResponse override
 * before the base converts them to an Error. Everything else, including the stored-token shortcut
 * and the boot settings lookup, comes from IAMAuthCommand.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP;
using Bellelin.TV.Application.DataCollection;
// using Bellelin.TV.Application.Dtos; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Application.Performance; // no part declares this namespace; nothing here uses it
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Commands.Authentication
{
    public class ErrorReportingIAMAuthCommand : IAMAuthCommand
    {
        /// <summary>
        /// With this public constructor, the base class supplies its own default converter from
        /// OAuth2 error responses to Error.
        /// </summary>
        public ErrorReportingIAMAuthCommand(
            IClientCredentialsGrantAuthorizationService authorizationService,
            IBootConfigurationSettingsService dasBootService,
            IReportingService reportingService,
            IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
            IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter,
            Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> oauth2ResponseProvider,
            ILogService<string> logService) :
            base(authorizationService,
                 dasBootService,
                 oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
                 httpResponseExceptionToErrorEventMessageConverter,
                 oauth2ResponseProvider,
                 logService)
        {
            ReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));
        }

        /// <summary>
        /// Protected constructor for subclasses that need to supply their own converter from OAuth2
        /// error responses to Error.
        /// </summary>
        protected ErrorReportingIAMAuthCommand(IClientCredentialsGrantAuthorizationService authorizationService,
            IBootConfigurationSettingsService dasBootService,
            IReportingService reportingService,
            IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
            IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter,
            IConverter<OAuth2AuthorizationErrorResponse, Error> oauth2AuthorizationErrorResponseToErrorConverter,
            Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse> oauth2ResponseProvider,
            ILogService<string> logService) :
            base(authorizationService,
                 dasBootService,
                 oauth2AuthorizationErrorResponseToErrorEventMessageConverter,
                 httpResponseExceptionToErrorEventMessageConverter,
                 oauth2AuthorizationErrorResponseToErrorConverter,
                 oauth2ResponseProvider,
                 logService)
        {
            ReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));
        }

        protected virtual IReportingService ReportingService { get; }

        protected override async Task<Error> Execute(CancellationToken? token)
        {
            try
            {
                // The await sits inside the try so that exceptions from the asynchronous base call
                // reach the catch below.
                return await base.Execute(token).ConfigureAwait(false);
            }
            catch (HttpResponseException e)
            {
                ReportError(ResponseExceptionToErrorEventMessageConverter.Convert(e));
                // A bare throw keeps the original exception and stack trace, so callers still see
                // the failure after it has been reported.
                throw;
            }
        }

        protected override Error CreateErrorFromResponse(OAuth2AuthorizationErrorResponse errorResponse, CancellationToken? token)
        {
            // The base Execute calls this only when ObtainAuthorization returned an error
            // response. The report is made before the base converts the response to an Error.
            ReportError(Oauth2AuthorizationErrorResponseToErrorEventMessageConverter.Convert(errorResponse));
            return base.CreateErrorFromResponse(errorResponse, token);
        }

        protected virtual void ReportError(IMessage errorEventMessage)
        {
            // Both constructors reject a null ReportingService, so the null check only matters
            // when the virtual property is overridden. The second Report argument is always null
            // here.
            ReportingService?.Report(errorEventMessage, null);
        }
    }
}

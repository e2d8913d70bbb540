/*
 * Extends the IAM authorization command so that failures are also sent to a reporting service, and
 * the base behaviour then continues unchanged. Two failure paths are covered. An HTTP response
 * exception thrown from the base execution is converted to an error event message, reported and
 * rethrown. An OAuth2 error response is converted and reported, then handed to the base to build
 * the returned Error. Both paths go through the virtual ReportError, so a subclass can change how
 * reports are sent by overriding that one method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.TV.Application.DataCollection;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using IReportingService = Bellelin.TV.DataCollection.API.TaskBased.IReportingService;



namespace Bellelin.TV.Application.Commands.Authentication
{
	public class ErrorReportingIAMAuthCommand : IAMAuthCommand
	{
		protected virtual Bellelin.TV.DataCollection.API.TaskBased.IReportingService ReportingService { get; }

		public ErrorReportingIAMAuthCommand(IClientCredentialsGrantAuthorizationService authorizationService, IBootConfigurationSettingsService dasBootService, IReportingService reportingService, IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter, IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter) : base(authorizationService, dasBootService, oauth2AuthorizationErrorResponseToErrorEventMessageConverter, httpResponseExceptionToErrorEventMessageConverter)
		{
			ReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));
		}

		/// <summary>
		/// Protected variant for subclasses that also passes the OAuth2-to-Error converter to the
		/// base, which shapes the Error the base builds.
		/// </summary>
		protected ErrorReportingIAMAuthCommand(IClientCredentialsGrantAuthorizationService authorizationService, IBootConfigurationSettingsService dasBootService, IReportingService reportingService, IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage> oauth2AuthorizationErrorResponseToErrorEventMessageConverter, IConverter<HttpResponseException, ErrorEventMessage> httpResponseExceptionToErrorEventMessageConverter, IConverter<OAuth2AuthorizationErrorResponse, Error> oauth2AuthorizationErrorResponseToErrorConverter) : base(authorizationService, dasBootService, oauth2AuthorizationErrorResponseToErrorEventMessageConverter, httpResponseExceptionToErrorEventMessageConverter, oauth2AuthorizationErrorResponseToErrorConverter)
		{
			ReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));
		}

		protected override async Task<Error> Execute(CancellationToken? token)
		{
			try
			{
				return await base.Execute(token)
						.ConfigureAwait(false);
			}
			catch (HttpResponseException e)
			{
				ReportError(ResponseExceptionToErrorEventMessageConverter.Convert(e));
				// A bare throw rethrows the same exception with its stack trace, so callers see
				// exactly what they would see without reporting.
				throw;
			}
		}

		protected override Error CreateErrorFromResponse(OAuth2AuthorizationErrorResponse errorResponse, CancellationToken? token)
		{
			// The report is built and sent before the base call, so it goes out even if the base
			// then fails while building the Error.
			ReportError(Oauth2AuthorizationErrorResponseToErrorEventMessageConverter.Convert(errorResponse));
			return base.CreateErrorFromResponse(errorResponse, token);
		}

		protected virtual void ReportError(IMessage errorEventMessage)
		{
			// The constructors reject null, but the property is virtual, so an override returning
			// null simply turns reporting off.
			ReportingService?.Report(errorEventMessage);
		}
	}
}

/*
 * Produces an OAuth2 client for IAM, preferring an existing registration and falling back to
 * registering the client. GetValue first asks the synchronous registration-response provider, and
 * a success response is converted directly. Otherwise it awaits client information and calls the
 * registration service, converting a success or throwing for an error or unexpected result. Any
 * exception is logged when a log service is present and then rethrown.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.IAMIntegration.Converters;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.IAMIntegration.Providers
{
	public class OAuth2ClientProvider : BaseValueProvider<OAuth2Client>
	{
		protected virtual ILogService<string> LogService { get; }

		protected virtual IClientRegistrationService ClientRegistrationService { get; }

		protected virtual Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> ClientRegistrationResponseProvider { get; }

		protected virtual IValueProvider<ClientInformation> ClientInformationProvider { get; }

		protected virtual IConverter<ClientRegistrationSuccessResponse, OAuth2Client> ClientRegistrationToOAuth2ClientConverter { get; }

		/// <summary>
		/// The public constructor fixes the converter to a new
		/// ClientRegistrationToOAuth2ClientConverter; subclasses can use the protected overload to
		/// supply another.
		/// </summary>
		public OAuth2ClientProvider(IClientRegistrationService clientRegistrationService,
									Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> clientRegistrationResponseProvider,
									IValueProvider<ClientInformation> clientInformationProvider,
									ILogService<string> logService)
			: this(clientRegistrationService,
				  clientRegistrationResponseProvider,
				  clientInformationProvider,
				  new ClientRegistrationToOAuth2ClientConverter(),
				  logService)
		{ }

		protected OAuth2ClientProvider(IClientRegistrationService clientRegistrationService,
									   Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> clientRegistrationResponseProvider,
									   IValueProvider<ClientInformation> clientInformationProvider,
									   IConverter<ClientRegistrationSuccessResponse, OAuth2Client> clientRegistrationToOAuth2ClientConverter,
									   ILogService<string> logService)
		{
			// The log service is the only optional dependency: it has no null check here, and
			// logging uses a null-conditional call.
			this.LogService = logService;
			this.ClientRegistrationService = clientRegistrationService ?? throw new ArgumentNullException(nameof(clientRegistrationService));
			this.ClientRegistrationResponseProvider = clientRegistrationResponseProvider ?? throw new ArgumentNullException(nameof(clientRegistrationResponseProvider));
			this.ClientInformationProvider = clientInformationProvider ?? throw new ArgumentNullException(nameof(clientInformationProvider));
			this.ClientRegistrationToOAuth2ClientConverter = clientRegistrationToOAuth2ClientConverter ?? throw new ArgumentNullException(nameof(clientRegistrationToOAuth2ClientConverter));
		}
		
		protected override async Task<OAuth2Client> GetValue(CancellationToken? token)
		{
			try
			{
				var clientRegistrationResponse = this.ClientRegistrationResponseProvider.GetValue();
				// Any stored response that is not a success, including null or an error response,
				// falls through to a fresh registration rather than being reported.
				if (clientRegistrationResponse is ClientRegistrationSuccessResponse successResponse)
				{
					return this.ClientRegistrationToOAuth2ClientConverter.Convert(successResponse);
				}
				var clientInformation = await this.ClientInformationProvider.GetValue(token).ConfigureAwait(false);
				clientRegistrationResponse = await this.ClientRegistrationService.RegisterClient(clientInformation, token).ConfigureAwait(false);
				switch (clientRegistrationResponse)
				{
					case ClientRegistrationSuccessResponse success:
						return this.ClientRegistrationToOAuth2ClientConverter.Convert(success);
					case ClientRegistrationErrorResponse error:
						// The error response is carried inside the exception together with its
						// Error value.
						throw new ContainerException<ClientRegistrationErrorResponse>(error, error?.Error.Value);
					default:
						// Reached when RegisterClient returns null or a response type other than
						// success or error.
						throw new ArgumentNullException("result");
				}
			}
			catch (Exception ex)
			{
				this.LogService?.Log($"[IAM] [OAuth2ClientProvider] Uncaught Exception {ex.Message} {ex.StackTrace}");
				// A bare throw rethrows the caught exception with its original stack trace.
				throw;
			}
		}
	}
}

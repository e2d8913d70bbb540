/*
 * Turns IAM client-registration failures, either an OAuth2 error response or an HTTP response
 * exception, into ErrorEventMessages. Both conversions start from one template built by
 * CreateErrorEventMessage, which fills device fields from the client-information provider and a
 * fixed action, category and key. Each conversion then sets only Code and Details from the
 * failure.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Bellelin.TV.Application.DataCollection
{
	public class OAuth2AuthorizationErrorsConverter : IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage>, IConverter<HttpResponseException, ErrorEventMessage>
	{
		protected virtual IValueProvider<ClientInformation> ClientInfoProvider { get; }
		/// <summary>
		/// Name of the assembly whose version is reported as CCVersion; subclasses can override it.
		/// </summary>
		protected virtual string CCVersioningAssembly { get; } = "PCL.Bellelin.TV.Client";

		public OAuth2AuthorizationErrorsConverter(IValueProvider<ClientInformation> clientInfoProvider)
		{
			ClientInfoProvider = clientInfoProvider ?? throw new ArgumentNullException(nameof(clientInfoProvider));
		}

		ErrorEventMessage IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage>.Convert(OAuth2AuthorizationErrorResponse source) => Convert(source);
		protected virtual ErrorEventMessage Convert(OAuth2AuthorizationErrorResponse source)
		{
			ErrorEventMessage message = CreateErrorEventMessage();
			// A null source leaves Code and Details null instead of throwing.
			message.Code = source?.Error;
			message.Details = source?.ErrorDescription;
			return message;
		}

		ErrorEventMessage IConverter<HttpResponseException, ErrorEventMessage>.Convert(HttpResponseException source) => Convert(source);
		protected virtual ErrorEventMessage Convert(HttpResponseException source)
		{
			ErrorEventMessage message = CreateErrorEventMessage();
			// Takes the status code's Code as text and its reason phrase; any null link in the
			// chain leaves the field null.
			message.Code = source?.HttpResponse?.StatusCode?.Code.ToString();
			message.Details = source?.HttpResponse?.StatusCode?.ReasonPhrase;
			return message;
		}

		protected virtual ErrorEventMessage CreateErrorEventMessage()
		{
			// Blocks on the async provider so the converter can stay synchronous; a null result
			// leaves every device field null.
			var clientInfo = ClientInfoProvider.GetValue().GetAwaiter().GetResult();
			// First throws if the MAC list is present but empty. AppVersion is filled from the
			// client's OSVersion.
			ErrorEventMessage message = new ErrorEventMessage()
			{
				Mac = clientInfo?.MacAddresses?.First(),
				HardwareType = clientInfo?.ModelVersion,
				DeviceName = clientInfo?.ClientName,
				AppVersion = clientInfo?.OSVersion,
				CCVersion = GetCcVersion(),

				Action = "STOP",
				Category = "IAM",
				Key = "ClientRegistrationService",
			};
			return message;
		}

		private string GetCcVersion()
		{
			try
			{
				return Assembly.Load(new AssemblyName(CCVersioningAssembly)).GetName().Version.ToString();
			}
			catch (Exception exception)
			{
				// Wraps any load failure together with the assembly name, so a missing assembly
				// makes the whole conversion throw.
				throw new AggregateException("Failed loading assembly version information for " + CCVersioningAssembly, exception);
			}
		}
	}
}

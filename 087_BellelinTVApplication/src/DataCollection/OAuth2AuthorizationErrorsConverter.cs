/*
 * Turns IAM client-registration failures, either an OAuth2 error response or an HTTP response
 * exception, into error event messages. Both conversions start from a shared template. It fills
 * the device fields from the client information provider and the client component version from an
 * assembly, then adds fixed action, category and key values. Each conversion then sets the code
 * and details from the failure. A null source still yields a message, with null code and details.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Authorization.IAM.ClientRegistration;

namespace Bellelin.TV.Application.DataCollection
{
	public class OAuth2AuthorizationErrorsConverter
	: IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage>,
	IConverter<HttpResponseException, ErrorEventMessage>
	{
		public OAuth2AuthorizationErrorsConverter(IValueProvider<ClientInformation> clientInfoProvider)
		{
			// The provider is required because every conversion reads client information from it.
			if(clientInfoProvider == null)
			{
				throw new ArgumentNullException($"{nameof(clientInfoProvider)}");
			}

			ClientInfoProvider = clientInfoProvider;
		}

		protected virtual IValueProvider<ClientInformation> ClientInfoProvider
		{
			get;
		}

	    /// <summary>
	    /// Name of the assembly whose version becomes CCVersion; subclasses can override it to read
	    /// another assembly.
	    /// </summary>
	    protected virtual string CCVersioningAssembly { get; } = "Bellelin.TV.Client";

        ErrorEventMessage IConverter<OAuth2AuthorizationErrorResponse, ErrorEventMessage>.Convert(OAuth2AuthorizationErrorResponse source)
        {
            return Convert(source);
        }

        protected virtual ErrorEventMessage Convert(OAuth2AuthorizationErrorResponse source)
        {
            var returnValue = CreateErrorEventMessage();
            returnValue.Code = source?.Error;
            returnValue.Details = source?.ErrorDescription;

            return returnValue;
        }

		ErrorEventMessage IConverter<HttpResponseException, ErrorEventMessage>.Convert(HttpResponseException source)
		{
			return Convert(source);
		}

		protected virtual ErrorEventMessage Convert(HttpResponseException source)
		{
			var returnValue = CreateErrorEventMessage();
			// A missing response or status code leaves Code and Details null instead of throwing.
			returnValue.Code = source?.HttpResponse?.StatusCode?.Code.ToString();
			returnValue.Details = source?.HttpResponse?.StatusCode?.ReasonPhrase;

			return returnValue;
		}

        protected virtual ErrorEventMessage CreateErrorEventMessage()
        {
            // Blocks on the provider's task because the converter interfaces are synchronous; no
            // cancellation token is passed.
            var clientInfo = ClientInfoProvider.GetValue(default(CancellationToken?)).GetAwaiter().GetResult();
            var returnValue = new ErrorEventMessage();
            // Takes the first reported MAC address; a null client info or a null address list
            // leaves Mac null.
            returnValue.Mac                 = clientInfo?.MacAddresses?.First();
            returnValue.HardwareType        = clientInfo?.ModelVersion;
            returnValue.DeviceName          = clientInfo?.ClientName;
            returnValue.AppVersion          = clientInfo?.OSVersion;
            returnValue.CCVersion           = GetCcVersion();
            returnValue.Action              = "STOP";
            returnValue.Category            = "IAM";
            returnValue.Key                 = "ClientRegistrationService";

            return returnValue;
        }

	    private string GetCcVersion()
	    {
                try
                {
                    return Assembly.Load(new AssemblyName(CCVersioningAssembly)).GetName().Version.ToString();
                }
                catch(Exception e)
                {
                    // A failed load surfaces as an AggregateException naming the assembly, and it
                    // propagates out of either Convert call.
                    throw new AggregateException($"Failed loading assembly version information for {CCVersioningAssembly}", e);
                }
        }
	}
}

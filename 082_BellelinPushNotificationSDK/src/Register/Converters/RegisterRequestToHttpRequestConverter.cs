/*
 * Builds the HTTP request for a device registration. It resolves the base URI from a provider,
 * derives the device path from it, and maps the request to its body DTO. It then serializes that
 * DTO and sends the UTF-8 bytes as the payload of a PUT with a JSON content-type header. The
 * endpoint details come from RegisterServiceDescription, so this converter stays in step with it.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.PushNotification.SDK.Register.Models.Serialization;
using System;
using System.Collections.Generic;
using System.Text;

namespace Bellelin.PushNotification.SDK.Register.Converters
{
    internal class RegisterRequestToHttpRequestConverter : BaseConverter<Models.RegisterRequest, HttpRequest>
    {
        public RegisterRequestToHttpRequestConverter(IValueProvider<Uri> baseUriProvider, ISerializer<RegisterRequestBody, string> registerRequestBodySerializer, IConverter<Models.RegisterRequest, RegisterRequestBody> registerRequestToRegisterRequestBodyConverter)
        {
            BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException(nameof(baseUriProvider));
            RegisterRequestBodySerializer = registerRequestBodySerializer ?? throw new ArgumentNullException(nameof(registerRequestBodySerializer));
            RegisterRequestToRegisterRequestBodyConverter = registerRequestToRegisterRequestBodyConverter ?? throw new ArgumentNullException(nameof(registerRequestToRegisterRequestBodyConverter));
        }

        protected virtual IValueProvider<Uri> BaseUriProvider { get; }

        protected virtual ISerializer<RegisterRequestBody, string> RegisterRequestBodySerializer { get; }

        protected virtual IConverter<Models.RegisterRequest, RegisterRequestBody> RegisterRequestToRegisterRequestBodyConverter { get; }

        protected override HttpRequest Convert(Models.RegisterRequest source)
        {
            // A null request becomes a null HttpRequest instead of an exception, and that null is
            // passed on to the HTTP client.
            if (source == null)
                return null;

            // Convert is synchronous, so this blocks the calling thread until the provider's task
            // completes; a faulted task rethrows its exception here.
            Uri baseUri = BaseUriProvider?.GetValue().GetAwaiter().GetResult();

            Uri path = RegisterServiceDescription.Path(baseUri, source);

            // ApplicationCode and DeviceId are not copied into the body; they only appear in the
            // path built above.
            RegisterRequestBody registerRequestBody = this.RegisterRequestToRegisterRequestBodyConverter.Convert(source);
            string serializedRequestPayload = RegisterRequestBodySerializer.Serialize(registerRequestBody);

            return new HttpRequest
            {
                Uri = path,
                RequestMethod = RegisterServiceDescription.RequestMethod,
                Payload = Encoding.UTF8.GetBytes(serializedRequestPayload),
                Version = RegisterServiceDescription.HttpVersion,
                Headers = new List<HttpHeader>
                {
                    new ContentTypeHeader(RegisterServiceDescription.RequestContentType)
                }
            };
        }
    }
}

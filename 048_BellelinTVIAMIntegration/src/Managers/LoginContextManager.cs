/*
 * Persists the client registration and the OAuth2 authorization as JSON strings under two fixed
 * keys. It reads them through ValueProvider and writes them through ValueStorage. Registration
 * responses serialize themselves through ISerializable<IJsonValue>, while authorization responses
 * go through the injected converters and only success responses are written. Reads return null
 * when nothing is saved or the saved text fails to parse or deserialize. Saving a registration
 * error also clears the stored authorization, so a failed registration leaves no authorization
 * behind.
 */
using System;
using System.IO;
using SELTEREL.JSON;
using Bellelin.Core.Storage;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;

using IAMConverters = Bellelin.TV.IAMIntegration.Converters;

using ClientRegistrationResponse = Bellelin.Authorization.IAM.ClientRegistration.ClientRegistrationResponse;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.IAMIntegration.Managers
{
    public class LoginContextManager : IValueStorage<ClientRegistrationResponse>, IValueStorage<OAuth2AuthorizationResponse>
    {
        protected const string ClientRegistrationKey = "ClientRegistration";
        protected const string OAuth2AuthorizationKey = "OAuth2Authorization";

        protected virtual IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue> OAuth2AuthorizationSuccessResponseToJsonConverter { get; }
        protected virtual IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse> JsonToOAuth2AuthorizationSuccessResponseConverter { get; }

        protected virtual IValueStorage<string, string> ValueStorage { get; }
        protected virtual IValueProvider<string, string> ValueProvider { get; }

        /// <summary>
        /// A single OAuth2AuthorizationSuccessResponseToJsonConverter type serves for both
        /// arguments because that class implements both conversion directions.
        /// </summary>
        public LoginContextManager(
            IValueProvider<string, string> valueProvider,
            IValueStorage<string, string> valueStorage)
            : this(
                valueProvider, 
                valueStorage, 
                new IAMConverters.OAuth2AuthorizationSuccessResponseToJsonConverter (), 
                new IAMConverters.OAuth2AuthorizationSuccessResponseToJsonConverter () )
        { }

        public LoginContextManager(
            IValueProvider<string, string> valueProvider,
            IValueStorage<string, string> valueStorage,
            IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue> oauth2AuthorizationSuccessResponseToJsonConverter,
            IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse> jsonToOAuth2AuthorizationSuccessResponseConverter )
        {
            ValueProvider = valueProvider ?? throw new ArgumentNullException(nameof(valueProvider));
            ValueStorage = valueStorage ?? throw new ArgumentNullException(nameof(valueStorage));
            OAuth2AuthorizationSuccessResponseToJsonConverter = oauth2AuthorizationSuccessResponseToJsonConverter ?? throw new ArgumentNullException(nameof(oauth2AuthorizationSuccessResponseToJsonConverter));
            JsonToOAuth2AuthorizationSuccessResponseConverter = jsonToOAuth2AuthorizationSuccessResponseConverter ?? throw new ArgumentNullException(nameof(jsonToOAuth2AuthorizationSuccessResponseConverter));
        }

        protected virtual ClientRegistrationResponse GetClientRegistrationResponse()
        {
            // The result stays null when nothing is stored, so callers see null both for never
            // saved and for unreadable.
            ClientRegistrationResponse response = null;

            var saved = ValueProvider.GetValue (ClientRegistrationKey);

            if (saved != null)
            {
                try
                {
                    // The stored text is always read back as a ClientRegistrationSuccessResponse,
                    // whatever type was saved. The parsed JSON is then passed to that response's
                    // Deserialize.
                    response = new ClientRegistrationSuccessResponse ();

                    var value = new JsonReader(new StringReader(saved)).ReadToEnd();

                    ((ISerializable<IJsonValue>)response).Deserialize(value);
                }
                catch
                {
                    // Any parse or deserialize exception is swallowed and reported as null,
                    // instead of returning a half-filled response.
                    response = null;
                }
            }

            return response;
        }

        protected virtual OAuth2AuthorizationResponse GetAuthorizationResponse()
        {
            OAuth2AuthorizationResponse response = null;

            var saved = ValueProvider.GetValue (OAuth2AuthorizationKey);

            if (saved != null)
            {
                try
                {

                    var value = new JsonReader(new StringReader(saved)).ReadToEnd();

                    // The converter throws InvalidOperationException when the parsed JSON is not
                    // an object; the catch below turns that into null as well.
                    response = JsonToOAuth2AuthorizationSuccessResponseConverter.Convert(value);
                }
                catch {
                    response = null;
                }
            }

            return response;
        }

        protected virtual void SetValue(OAuth2AuthorizationResponse value)
        {
            // Only success responses are serialized. An error response or null passes null to the
            // store under the authorization key.
            if (value is OAuth2AuthorizationSuccessResponse response)
            {
                var jsonValue = OAuth2AuthorizationSuccessResponseToJsonConverter.Convert(response);

                ValueStorage.SetValue(OAuth2AuthorizationKey, jsonValue.Stringify());
            }
            else ValueStorage.SetValue(OAuth2AuthorizationKey, null);
        }

        protected virtual void SetValue(ClientRegistrationResponse value) 
        {
            // A registration error clears the stored authorization first, before the registration
            // itself is written.
            if(value is ClientRegistrationErrorResponse)
                SetValue((OAuth2AuthorizationResponse)null);

            // The cast requires the response's runtime type to implement
            // ISerializable<IJsonValue>. Its JSON is then stringified and stored under the
            // registration key.
            ValueStorage.SetValue (ClientRegistrationKey, ((ISerializable<IJsonValue>)value).Serialize ().Stringify ());
        }

        /// <summary>
        /// Each explicit Get and Set maps onto the protected virtual method. The overload is chosen
        /// by the interface's type argument.
        /// </summary>
        ClientRegistrationResponse IValueProvider<ClientRegistrationResponse>.GetValue()
        {
            return GetClientRegistrationResponse();
        }

        OAuth2AuthorizationResponse IValueProvider<OAuth2AuthorizationResponse>.GetValue()
        {
            return GetAuthorizationResponse();
        }

        void IValueStorage<OAuth2AuthorizationResponse>.SetValue(OAuth2AuthorizationResponse value)
        {
            SetValue(value);
        }

        void IValueStorage<ClientRegistrationResponse>.SetValue(ClientRegistrationResponse value)
        {
            SetValue(value);
        }
    }
}

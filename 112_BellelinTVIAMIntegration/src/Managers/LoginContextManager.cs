/*
 * Persists the client registration and the OAuth2 authorization as JSON strings in a string
 * key-value store under two fixed keys, and reads them back. Reads fetch the string, parse it and
 * turn it into the typed object, logging and returning null on any failure. Writes serialize the
 * object, or store null when there is nothing to keep. Authorization JSON goes through the
 * injected converters, while registrations serialize themselves through ISerializable. Storing a
 * registration error first clears the stored authorization, so an authorization is not left behind
 * after a failed registration.
 */
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.IAMIntegration.Converters;
using System;
using System.IO;
using SELTEREL.JSON;
using System.Threading;
using System.Threading.Tasks;
using ClientRegistrationResponse = Bellelin.Authorization.IAM.ClientRegistration.ClientRegistrationResponse;
using OAuth2AuthorizationSuccessResponse = Bellelin.Authorization.IAM.OAuth2AuthorizationSuccessResponse;

namespace Bellelin.TV.IAMIntegration.Managers
{
    /// <summary>
    ///     Handles local storage of <see cref="ClientRegistrationSuccessResponse"/> and <see cref="OAuth2AuthorizationSuccessResponse"/>
    /// </summary>
    public class LoginContextManager : IValueStorage<ClientRegistrationResponse>, IValueProvider<ClientRegistrationResponse>, Bellelin.Core.Providers.IValueProvider<Task<ClientRegistrationResponse>>, IValueStorage<OAuth2AuthorizationSuccessResponse>, IValueProvider<OAuth2AuthorizationSuccessResponse>, Bellelin.Core.Providers.IValueProvider<Task<OAuth2AuthorizationSuccessResponse>>
    {
        /// <summary>
        /// The default constructor uses two separate instances of the same converter class, one for
        /// each direction; an injected pair can be two different objects.
        /// </summary>
        public LoginContextManager(ILogService<string> logService, IValueProvider<string, string> valueProvider, IValueStorage<string, string> valueStorage)
            : this(logService, valueProvider, valueStorage, new OAuth2AuthorizationSuccessResponseToJsonConverter(), new OAuth2AuthorizationSuccessResponseToJsonConverter())
        {
        }

        public LoginContextManager(ILogService<string> logService, IValueProvider<string, string> valueProvider, IValueStorage<string, string> valueStorage, Bellelin.Core.Conversion.IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue> oauth2AuthorizationSuccessResponseToJsonConverter, Bellelin.Core.Conversion.IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse> jsonToOAuth2AuthorizationSuccessResponseConverter)
        {
            // LogService may be null; every log call uses ?. so logging is simply skipped.
            LogService = logService;

            ValueProvider = valueProvider ?? throw new ArgumentNullException(nameof(valueProvider));
            ValueStorage = valueStorage ?? throw new ArgumentNullException(nameof(valueStorage));
            OAuth2AuthorizationSuccessResponseToJsonConverter = oauth2AuthorizationSuccessResponseToJsonConverter ?? throw new ArgumentNullException(nameof(oauth2AuthorizationSuccessResponseToJsonConverter));
            JsonToOAuth2AuthorizationSuccessResponseConverter = jsonToOAuth2AuthorizationSuccessResponseConverter ?? throw new ArgumentNullException(nameof(jsonToOAuth2AuthorizationSuccessResponseConverter));
        }

        protected virtual ILogService<string> LogService { get; }

        protected virtual Bellelin.Core.Conversion.IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue> OAuth2AuthorizationSuccessResponseToJsonConverter { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse> JsonToOAuth2AuthorizationSuccessResponseConverter { get; }

        protected virtual IValueStorage<string, string> ValueStorage { get; }
        protected virtual IValueProvider<string, string> ValueProvider { get; }

        /// <summary>
        /// These keys name the two entries in the value store; changing one hides entries written
        /// under the old key from the getters.
        /// </summary>
        protected virtual string ClientRegistrationKey => "ClientRegistration";
        protected virtual string OAuth2AuthorizationKey => "OAuth2Authorization";

        /// <summary>
        /// Returns null when nothing is stored, when the stored string is empty, or when parsing or
        /// conversion throws; the exception is logged and swallowed, so callers only ever see a
        /// missing authorization.
        /// </summary>
        protected virtual async Task<OAuth2AuthorizationSuccessResponse> GetAuthorizationResponse()
        {
            OAuth2AuthorizationSuccessResponse response = null;

            string document = await ValueProvider.GetValue(OAuth2AuthorizationKey).ConfigureAwait(false);

            if (!String.IsNullOrEmpty(document))
            {
                try
                {
                    IJsonValue data = new JsonReader(new StringReader(document)).ReadToEnd();
                    response = JsonToOAuth2AuthorizationSuccessResponseConverter.Convert(data);
                    // The whole response is interpolated into the log, so its ToString decides
                    // what appears.
                    LogService?.Log($"[IAM][{DateTime.Now}] RETRIEVE Authorization {response}");
                }
                catch (Exception e)
                {
                    response = null;
                    LogService?.Log($"[IAM][{DateTime.Now}] RETRIEVE Authorization Exception {e}");
                }
            }

            return response;
        }

        protected virtual async Task<ClientRegistrationResponse> GetClientRegistrationResponse()
        {
            ClientRegistrationResponse registration = null;

            string document = await ValueProvider.GetValue(ClientRegistrationKey).ConfigureAwait(false);
            
            // Unlike the authorization read, only null is skipped here; an empty string goes on to
            // the parser, and any exception from it falls into the catch below.
            if (document != null)
            {
                try
                {
                    // The stored JSON is always deserialized into a
                    // ClientRegistrationSuccessResponse, whichever registration type wrote it.
                    registration = new ClientRegistrationSuccessResponse();
                    IJsonValue data = new JsonReader(new StringReader(document)).ReadToEnd();
                    ((ISerializable<IJsonValue>)registration).Deserialize(data);
                    LogService?.Log($"[IAM][{DateTime.Now}] RETRIEVE Registration {registration}");
                }
                catch (Exception e)
                {
                    // Reset because the object was created before parsing; without this, a
                    // half-filled registration could be returned.
                    registration = null;
                    LogService?.Log($"[IAM][{DateTime.Now}] RETRIEVE Registration EXCEPTION {e}");
                }
            }

            return registration;
        }

        /// <summary>
        /// A null response, or one without an access token, is stored as a null document, which the
        /// getter reads back as null; for example, SetValue(null) clears the stored authorization.
        /// </summary>
        protected virtual async Task SetValue(OAuth2AuthorizationSuccessResponse value)
        {
            string document = null;
            if (value?.AccessToken != null)
            {
                document = OAuth2AuthorizationSuccessResponseToJsonConverter.Convert(value).Stringify();
            }

            // Only whether a document exists is logged, never its contents, because the document
            // holds the access and refresh tokens.
            LogService?.Log($"[IAM][{DateTime.Now}] STORE Authorization {(document != null ? "[redacted]" : null)}");

            await ValueStorage.SetValue(OAuth2AuthorizationKey, document).ConfigureAwait(false);
        }

        protected virtual async Task SetValue(ClientRegistrationResponse value)
        {
            // An error registration first clears the stored authorization by storing a null
            // document, then goes on to store the registration itself.
            if (value is ClientRegistrationErrorResponse)
            {
                await SetValue((OAuth2AuthorizationSuccessResponse)null).ConfigureAwait(false);
            }

            string document = null;
            // Registrations that do not implement ISerializable<IJsonValue>, and a null value, are
            // stored as a null document.
            if (value is ISerializable<IJsonValue> container)
            {
                document = container.Serialize().Stringify();
            }

            LogService?.Log($"[IAM][{DateTime.Now}] STORE Registration {(document != null ? "[redacted]" : null)}");
            await ValueStorage.SetValue(ClientRegistrationKey, document).ConfigureAwait(false);
        }

        #region Explicit IValueProvider<..> and IValueStorage<..> interface implementations

        /// <summary>
        /// Both the token-taking and the parameterless provider interfaces route to the same
        /// getters, so every read path follows the same parsing and null-on-failure rules.
        /// </summary>
        Task<ClientRegistrationResponse> IValueProvider<ClientRegistrationResponse>.GetValue(CancellationToken? token) => GetClientRegistrationResponse();
        Task<OAuth2AuthorizationSuccessResponse> IValueProvider<OAuth2AuthorizationSuccessResponse>.GetValue(CancellationToken? token) => GetAuthorizationResponse();

        /// <summary>
        /// Overload resolution on the static argument type picks the matching protected SetValue.
        /// </summary>
        Task IValueStorage<OAuth2AuthorizationSuccessResponse>.SetValue(OAuth2AuthorizationSuccessResponse value, CancellationToken? token) => SetValue(value);
        Task IValueStorage<ClientRegistrationResponse>.SetValue(ClientRegistrationResponse value, CancellationToken? token) => SetValue(value);

        Task<ClientRegistrationResponse> Bellelin.Core.Providers.IValueProvider<Task<ClientRegistrationResponse>>.GetValue() => GetClientRegistrationResponse();
        Task<OAuth2AuthorizationSuccessResponse> Bellelin.Core.Providers.IValueProvider<Task<OAuth2AuthorizationSuccessResponse>>.GetValue() => GetAuthorizationResponse();

        #endregion
    }
}

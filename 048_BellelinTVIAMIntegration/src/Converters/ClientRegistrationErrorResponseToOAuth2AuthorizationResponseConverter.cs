/*
 * Turns a client registration error into an OAuth2 authorization error response. A factory, given
 * the source, supplies an empty error response. Convert then copies the error's Value into Error
 * and its Name into ErrorDescription. The explicit interface method forwards to the protected
 * virtual Convert, so a subclass can change the mapping for every caller.
 */
using System;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.IAMIntegration.Converters
{
    public class ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter
        : IConverter<ClientRegistrationErrorResponse, OAuth2AuthorizationResponse>
    {
        protected virtual IFactory<ClientRegistrationErrorResponse, OAuth2AuthorizationErrorResponse> OAuth2AuthorizationErrorResponseFactory { get; }

        /// <summary>
        /// The default factory ignores the source response and returns a fresh
        /// OAuth2AuthorizationErrorResponse on each call.
        /// </summary>
        public ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter()
            : this(new FuncToFactoryAdapter<ClientRegistrationErrorResponse, OAuth2AuthorizationErrorResponse>
                   (response => new OAuth2AuthorizationErrorResponse()))
        { }

        public ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter
            (IFactory<ClientRegistrationErrorResponse, OAuth2AuthorizationErrorResponse> oAuth2AuthorizationErrorResponseFactory)
        {
            // A null factory is rejected here, so Convert can use it without checking.
            OAuth2AuthorizationErrorResponseFactory = oAuth2AuthorizationErrorResponseFactory ?? throw new ArgumentNullException(nameof(oAuth2AuthorizationErrorResponseFactory));
        }

        protected virtual OAuth2AuthorizationResponse Convert(ClientRegistrationErrorResponse source)
        {
            // The source is passed to the factory, so a custom factory can pick or prefill the
            // error response from it before the two fields are set.
            var response = OAuth2AuthorizationErrorResponseFactory.Create(source);

            // Error gets the error's Value and ErrorDescription gets its Name, so both fields come
            // from the same source.Error object.
            response.Error = source.Error.Value;
            response.ErrorDescription = source.Error.Name;

            return response;
        }

        OAuth2AuthorizationResponse IConverter<ClientRegistrationErrorResponse, OAuth2AuthorizationResponse>.Convert(ClientRegistrationErrorResponse source)
        {
            return Convert(source);
        }
    }
}

/*
 * Turns a client-registration error into an OAuth2 authorization error response, so a failed
 * registration can be reported as an authorization result. An injectable factory creates the
 * target object from the source, and Convert then copies the error's value and name onto it. The
 * explicit interface method only forwards to the protected virtual Convert, so a subclass can
 * change the mapping.
 */
using System;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.IAMIntegration.Converters
{
    public class ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter : IConverter<ClientRegistrationErrorResponse, OAuth2AuthorizationResponse>
    {
        /// <summary>
        /// The default factory ignores the source and returns a fresh, empty error response.
        /// </summary>
        public ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter()
            : this(new FuncToFactoryAdapter<ClientRegistrationErrorResponse, OAuth2AuthorizationErrorResponse>(response => new OAuth2AuthorizationErrorResponse()))
        {
        }

        public ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter(IFactory<ClientRegistrationErrorResponse, OAuth2AuthorizationErrorResponse> oAuth2AuthorizationErrorResponseFactory)
        {
            OAuth2AuthorizationErrorResponseFactory = oAuth2AuthorizationErrorResponseFactory ?? throw new ArgumentNullException(nameof(oAuth2AuthorizationErrorResponseFactory));
        }

        protected virtual IFactory<ClientRegistrationErrorResponse, OAuth2AuthorizationErrorResponse> OAuth2AuthorizationErrorResponseFactory { get; }

        /// <summary>
        /// The error code comes from Error.Value and the description from Error.Name; when Error is
        /// null, both fields are set to null. The source itself is dereferenced, so it must not be
        /// null.
        /// </summary>
        protected virtual OAuth2AuthorizationResponse Convert(ClientRegistrationErrorResponse source)
        {
            OAuth2AuthorizationErrorResponse response = OAuth2AuthorizationErrorResponseFactory.Create(source);
            response.Error = source.Error?.Value;
            response.ErrorDescription = source.Error?.Name;
            return response;
        }

        #region Explicit IConverter<..> interface implementations

        OAuth2AuthorizationResponse IConverter<ClientRegistrationErrorResponse, OAuth2AuthorizationResponse>.Convert(ClientRegistrationErrorResponse source) => Convert(source);

        #endregion
    }
}

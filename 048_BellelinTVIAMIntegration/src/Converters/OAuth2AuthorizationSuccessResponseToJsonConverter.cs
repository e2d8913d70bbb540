/*
 * Maps an OAuth2 success response to a JSON object with five fixed keys, and back again, through
 * the two explicit interface methods. Writing builds a new object and adds one serialized property
 * per field. Reading requires an object, creates a response through the factory and reads each
 * field back under the same key. Both directions share the key constants, so renaming one changes
 * which stored JSON can be read back.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Authorization.IAM;

using JsonSerializer = Selberio.Core.JsonSerializer;

namespace Bellelin.TV.IAMIntegration.Converters
{
    public class OAuth2AuthorizationSuccessResponseToJsonConverter
        : IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue>, IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse>
    {
        protected const string ScopeKey = "Scope";
        protected const string RefreshTokenKey = "RefreshToken";
        protected const string ExpiresInKey = "ExpiresIn";
        protected const string AccessTokenKey = "AccessToken";
        protected const string TokenTypeKey = "TokenType";

        protected virtual IFactory<OAuth2AuthorizationSuccessResponse> OAuth2AuthorizationSuccessResponseFactory { get; }

        public OAuth2AuthorizationSuccessResponseToJsonConverter()
            : this(new FactoryOfNewableType<OAuth2AuthorizationSuccessResponse> ())
        { }

        public OAuth2AuthorizationSuccessResponseToJsonConverter(IFactory<OAuth2AuthorizationSuccessResponse> oauth2AuthorizationSuccessResponseFactory)
        {
            OAuth2AuthorizationSuccessResponseFactory = oauth2AuthorizationSuccessResponseFactory ?? throw new ArgumentNullException(nameof(oauth2AuthorizationSuccessResponseFactory));
        }

        protected virtual IJsonValue Convert(OAuth2AuthorizationSuccessResponse source)
        {
            // Each Add uses a different key constant, so the new object ends up with exactly these
            // five properties.
            var value = JsonObject.CreateJsonObject();

            value.Properties.Add(ScopeKey, JsonSerializer.SerializeValue(source.Scope));
            value.Properties.Add(RefreshTokenKey, JsonSerializer.SerializeValue(source.RefreshToken));
            // The cast sends ExpiresIn through the nullable TimeSpan serializer, which is the form
            // DeserializeTimeSpanValue reads back on the other side.
            value.Properties.Add(ExpiresInKey, JsonSerializer.SerializeValue((TimeSpan?)source.ExpiresIn));
            value.Properties.Add(AccessTokenKey, JsonSerializer.SerializeValue(source.AccessToken));
            value.Properties.Add(TokenTypeKey, JsonSerializer.SerializeValue(source.TokenType));

            return value;
        }

        protected virtual OAuth2AuthorizationSuccessResponse Convert(IJsonValue source)
        {
            // A null source and a value whose GetObject yields null both end in the
            // InvalidOperationException below.
            var value = source?.GetObject();

            if (value == null)
                throw new InvalidOperationException();

            // A fresh response comes from the factory on every read, so nothing is shared between
            // calls.
            var response = OAuth2AuthorizationSuccessResponseFactory.Create();

            response.Scope = JsonSerializer.DeserializeStringValue(value.Properties[ScopeKey]);
            response.RefreshToken = JsonSerializer.DeserializeStringValue(value.Properties[RefreshTokenKey]);
            // A null time span becomes TimeSpan.Zero through GetValueOrDefault, so a stored null
            // expiry reads back as a zero duration.
            response.ExpiresIn = JsonSerializer.DeserializeTimeSpanValue(value.Properties[ExpiresInKey]).GetValueOrDefault(); 
            response.AccessToken = JsonSerializer.DeserializeStringValue(value.Properties[AccessTokenKey]);
            response.TokenType = JsonSerializer.DeserializeStringValue(value.Properties[TokenTypeKey]);

            return response;
        }

        IJsonValue IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue>.Convert(OAuth2AuthorizationSuccessResponse source)
        {
            return Convert(source);
        }

        OAuth2AuthorizationSuccessResponse IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse>.Convert(IJsonValue source)
        {
            return Convert(source);
        }
    }
}

/*
 * Converts an OAuth2 authorization success response to a flat JSON object and back. Both
 * directions use one set of property-name constants, so an object written here reads back with the
 * same fields. Writing creates an empty JSON object and adds six serialized properties. Reading
 * checks the input, creates a blank response through an injectable factory and fills it from those
 * properties. Each explicit interface method forwards to the protected virtual overload that
 * matches its parameter type.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.IAMIntegration.Converters
{
    public class OAuth2AuthorizationSuccessResponseToJsonConverter : IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue>, IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse>
    {
        /// <summary>
        /// These keys are shared by writing and reading; renaming one means objects written under
        /// the old name can no longer be read by that key.
        /// </summary>
        protected const string ScopeKey = "Scope";
        protected const string RefreshTokenKey = "RefreshToken";
        protected const string ExpiresInKey = "ExpiresIn";
        protected const string AccessTokenKey = "AccessToken";
        protected const string TokenTypeKey = "TokenType";
        protected const string DateKey = "Date";

        public OAuth2AuthorizationSuccessResponseToJsonConverter()
            : this(new FactoryOfNewableType<OAuth2AuthorizationSuccessResponse>())
        {
        }

        public OAuth2AuthorizationSuccessResponseToJsonConverter(IFactory<OAuth2AuthorizationSuccessResponse> oauth2AuthorizationSuccessResponseFactory)
        {
            OAuth2AuthorizationSuccessResponseFactory = oauth2AuthorizationSuccessResponseFactory ?? throw new ArgumentNullException(nameof(oauth2AuthorizationSuccessResponseFactory));
        }

        protected virtual IFactory<OAuth2AuthorizationSuccessResponse> OAuth2AuthorizationSuccessResponseFactory { get; }

        /// <summary>
        /// All six keys are written unconditionally, including Date, so output from here always
        /// carries the Date property that reading treats as optional.
        /// </summary>
        protected virtual IJsonValue Convert(OAuth2AuthorizationSuccessResponse source)
        {
            JsonObject container = JsonObject.CreateJsonObject();
            container.Properties.Add(ScopeKey, JsonSerializer.SerializeValue(source.Scope));
            container.Properties.Add(RefreshTokenKey, JsonSerializer.SerializeValue(source.RefreshToken));
            container.Properties.Add(ExpiresInKey, JsonSerializer.SerializeValue(source.ExpiresIn));
            container.Properties.Add(AccessTokenKey, JsonSerializer.SerializeValue(source.AccessToken));
            container.Properties.Add(TokenTypeKey, JsonSerializer.SerializeValue(source.TokenType));
            container.Properties.Add(DateKey, JsonSerializer.SerializeValue(source.Date));
            return container;
        }

        protected virtual OAuth2AuthorizationSuccessResponse Convert(IJsonValue source)
        {
            // A null source, or a null result from GetObject, ends in InvalidOperationException
            // before the factory is called.
            JsonObject container = source?.GetObject() ?? throw new InvalidOperationException();
            OAuth2AuthorizationSuccessResponse response = OAuth2AuthorizationSuccessResponseFactory.Create();
            // These five keys are read straight through the indexer without a presence check,
            // unlike Date below.
            response.Scope = JsonSerializer.DeserializeStringValue(container.Properties[ScopeKey]);
            response.RefreshToken = JsonSerializer.DeserializeStringValue(container.Properties[RefreshTokenKey]);
            // A null time span becomes TimeSpan.Zero; for example, a stored null ExpiresIn reads
            // back as zero rather than null.
            response.ExpiresIn = JsonSerializer.DeserializeTimeSpanValue(container.Properties[ExpiresInKey]).GetValueOrDefault();
            response.AccessToken = JsonSerializer.DeserializeStringValue(container.Properties[AccessTokenKey]);
            response.TokenType = JsonSerializer.DeserializeStringValue(container.Properties[TokenTypeKey]);
            // Date is optional: when the key is missing or its value deserializes to null,
            // response.Date keeps whatever the factory set.
            if (container.Properties.ContainsKey(DateKey))
            {
                DateTime? date = JsonSerializer.DeserializeDateTimeValue(container.Properties[DateKey]);
                if (date.HasValue)
                {
                    response.Date = date.Value;
                }
            }
            return response;
        }

        #region Explicit IConverter<..> interface implementations

        /// <summary>
        /// Both interfaces declare Convert, so each needs an explicit implementation; overload
        /// resolution on the argument type sends each call to the matching protected method.
        /// </summary>
        IJsonValue IConverter<OAuth2AuthorizationSuccessResponse, IJsonValue>.Convert(OAuth2AuthorizationSuccessResponse source) => Convert(source);
        OAuth2AuthorizationSuccessResponse IConverter<IJsonValue, OAuth2AuthorizationSuccessResponse>.Convert(IJsonValue source) => Convert(source);

        #endregion
    }
}

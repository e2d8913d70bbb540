/*
 * Converts between JSON text or parsed JSON values and the OAuth2 model classes, using the
 * property-name constants of those classes as keys. Each model has a string overload that reads
 * the whole text into an IJsonValue and passes it to the value overload. That overload walks the
 * object's properties and fills only the keys it knows. Serialize methods go the other way: they
 * build a JSON object holding every model property, or a JSON null for a null model. The one
 * builder, CreateOAuth2Response, pairs a challenge with its answer by copying the challenge
 * identifier.
 */
using System;
using System.IO;
using SELTEREL.JSON;

namespace Selberio.Authentication.SelberioConnect
{
    public static class ModelFactory
    {
        /// <summary>
        /// Reads the entire text with JsonReader before parsing, so the text must hold one complete
        /// JSON value. The result then follows the rules of the IJsonValue overload below.
        /// </summary>
        public static oAuth2AuthorizationCode ParseOAuth2AuthorizationCode(string json)
        {
            return ParseOAuth2AuthorizationCode(new JsonReader(new StringReader(json)).ReadToEnd());
        }
        public static oAuth2AuthorizationCode ParseOAuth2AuthorizationCode(IJsonValue value)
        {
            // Null stays the result when the value is missing or is not a JSON object. For
            // example, a JSON array or string yields null rather than an empty model.
            oAuth2AuthorizationCode result = null;
            if (null != value && JsonValueType.Object == value.ValueType)
            {
                result = new oAuth2AuthorizationCode();
                // Properties are visited in enumeration order, so if a key occurs twice the later
                // value overwrites the earlier one. A key that never appears leaves its property
                // null.
                foreach (var element in value.GetObject().Properties)
                {
                    switch (element.Key)
                    {
                        case oAuth2AuthorizationCode.PropertyCode:
                            result.Code = element.Value.GetString();
                            break;
                        case oAuth2AuthorizationCode.PropertyState:
                            result.State = element.Value.GetString();
                            break;
                        // Keys that match no constant fall through here without error, so extra
                        // fields in the payload do not stop parsing.
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        public static IJsonValue SerializeOAuth2AuthorizationCode(oAuth2AuthorizationCode code)
        {
            IJsonValue result;
            // A null model becomes a JSON null value instead of a C# null, so the caller gets
            // something to embed in a larger document.
            if (null == code)
            {
                result = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                // Both keys are written even when Code or State is unset, so the shape of the
                // output does not depend on which properties were filled.
                jsonObject.Properties.Add(oAuth2AuthorizationCode.PropertyCode, JsonValue.CreateStringValue(code.Code));
                jsonObject.Properties.Add(oAuth2AuthorizationCode.PropertyState, JsonValue.CreateStringValue(code.State));
                result = jsonObject;
            }
            return result;
        }
        public static oAuth2Challenge ParseOAuth2Challenge(string json)
        {
            return ParseOAuth2Challenge(new JsonReader(new StringReader(json)).ReadToEnd());
        }
        public static oAuth2Challenge ParseOAuth2Challenge(IJsonValue value)
        {
            oAuth2Challenge result = null;
            if (null != value && JsonValueType.Object == value.ValueType)
            {
                result = new oAuth2Challenge();
                // This is the same walk as the authorization-code parser. It matches the
                // identifier and challenge keys, the identifier being the value
                // CreateOAuth2Response later copies.
                foreach (var element in value.GetObject().Properties)
                {
                    switch (element.Key)
                    {
                        case oAuth2Challenge.PropertyId:
                            result.Id = element.Value.GetString();
                            break;
                        case oAuth2Challenge.PropertyChallenge:
                            result.Challenge = element.Value.GetString();
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        public static IJsonValue SerializeOAuth2Challenge(oAuth2Challenge challenge)
        {
            IJsonValue result;
            if (null == challenge)
            {
                result = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                jsonObject.Properties.Add(oAuth2Challenge.PropertyId, JsonValue.CreateStringValue(challenge.Id));
                jsonObject.Properties.Add(oAuth2Challenge.PropertyChallenge, JsonValue.CreateStringValue(challenge.Challenge));
                result = jsonObject;
            }
            return result;
        }
        public static oAuth2Client ParseOAuth2Client(string json)
        {
            return ParseOAuth2Client(new JsonReader(new StringReader(json)).ReadToEnd());
        }
        public static oAuth2Client ParseOAuth2Client(IJsonValue value)
        {
            oAuth2Client result = null;
            if (null != value && JsonValueType.Object == value.ValueType)
            {
                result = new oAuth2Client();
                foreach (var element in value.GetObject().Properties)
                {
                    switch (element.Key)
                    {
                        case oAuth2Client.PropertyId:
                            result.Id = element.Value.GetString();
                            break;
                        case oAuth2Client.PropertySecret:
                            result.Secret = element.Value.GetString();
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        public static IJsonValue SerializeOAuth2Client(oAuth2Client client)
        {
            IJsonValue result;
            if (null == client)
            {
                result = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                jsonObject.Properties.Add(oAuth2Client.PropertyId, JsonValue.CreateStringValue(client.Id));
                // The secret is written next to the id, so the returned JSON value carries the
                // client credential in plain text.
                jsonObject.Properties.Add(oAuth2Client.PropertySecret, JsonValue.CreateStringValue(client.Secret));
                result = jsonObject;
            }
            return result;
        }
        public static oAuth2Error ParseOAuth2Error(string json)
        {
            return ParseOAuth2Error(new JsonReader(new StringReader(json)).ReadToEnd());
        }
        public static oAuth2Error ParseOAuth2Error(IJsonValue value)
        {
            oAuth2Error result = null;
            if (null != value && JsonValueType.Object == value.ValueType)
            {
                result = new oAuth2Error();
                // Four keys are recognized. The parsed object equals a predefined oAuth2Error
                // constant whenever their Code strings match, because oAuth2Error.Equals looks
                // only at Code.
                foreach (var element in value.GetObject().Properties)
                {
                    switch (element.Key)
                    {
                        case oAuth2Error.PropertyCode:
                            result.Code = element.Value.GetString();
                            break;
                        case oAuth2Error.PropertyDescription:
                            result.Description = element.Value.GetString();
                            break;
                        case oAuth2Error.PropertyState:
                            result.State = element.Value.GetString();
                            break;
                        case oAuth2Error.PropertyUri:
                            result.Uri = element.Value.GetString();
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        public static IJsonValue SerializeOAuth2Error(oAuth2Error error)
        {
            IJsonValue result;
            if (null == error)
            {
                result = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                jsonObject.Properties.Add(oAuth2Error.PropertyCode, JsonValue.CreateStringValue(error.Code));
                jsonObject.Properties.Add(oAuth2Error.PropertyDescription, JsonValue.CreateStringValue(error.Description));
                jsonObject.Properties.Add(oAuth2Error.PropertyState, JsonValue.CreateStringValue(error.State));
                // All four keys are emitted, including the optional description, state and uri,
                // whether or not they were set.
                jsonObject.Properties.Add(oAuth2Error.PropertyUri, JsonValue.CreateStringValue(error.Uri));
                result = jsonObject;
            }
            return result;
        }

        public static oAuth2Response ParseOAuth2Response(string json)
        {
            return ParseOAuth2Response(new JsonReader(new StringReader(json)).ReadToEnd());
        }
        public static oAuth2Response ParseOAuth2Response(IJsonValue value)
        {
            oAuth2Response result = null;
            if (null != value && JsonValueType.Object == value.ValueType)
            {
                result = new oAuth2Response();
                foreach (var element in value.GetObject().Properties)
                {
                    switch (element.Key)
                    {
                        case oAuth2Response.PropertyId:
                            result.Id = element.Value.GetString();
                            break;
                        case oAuth2Response.PropertyResponse:
                            result.Response = element.Value.GetString();
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the answer to a challenge; the response carries the challenge's identifier so the
        /// receiver can match the two. The challenge must not be null, or reading challenge.Id
        /// throws NullReferenceException.
        /// </summary>
        public static oAuth2Response CreateOAuth2Response(oAuth2Challenge challenge, string response)
        {
            return new oAuth2Response()
            {
                Id = challenge.Id,
                Response = response
            };
        }
        public static IJsonValue SerializeOAuth2Response(oAuth2Response response)
        {
            IJsonValue result;
            if (null == response)
            {
                result = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                jsonObject.Properties.Add(oAuth2Response.PropertyId, JsonValue.CreateStringValue(response.Id));
                jsonObject.Properties.Add(oAuth2Response.PropertyResponse, JsonValue.CreateStringValue(response.Response));
                result = jsonObject;
            }
            return result;
        }

        public static oAuth2Token ParseOAuth2Token(string json)
        {
            return ParseOAuth2Token(new JsonReader(new StringReader(json)).ReadToEnd());
        }
        /// <summary>
        /// Reads the string-valued keys like the other parsers. expires_in is the only numeric one.
        /// </summary>
        public static oAuth2Token ParseOAuth2Token(IJsonValue value)
        {
            oAuth2Token result = null;
            if (null != value && JsonValueType.Object == value.ValueType)
            {
                result = new oAuth2Token();
                foreach (var element in value.GetObject().Properties)
                {
                    switch (element.Key)
                    {
                        case oAuth2Token.PropertyType:
                            result.Type = element.Value.GetString();
                            break;
                        case oAuth2Token.PropertyAccessToken:
                            result.AccessToken = element.Value.GetString();
                            break;
                        case oAuth2Token.PropertyRefreshToken:
                            result.RefreshToken = element.Value.GetString();
                            break;
                        case oAuth2Token.PropertyExpiresInSeconds:
                            // The number is cast to long, which drops any fraction toward zero;
                            // for example, 3600.9 becomes 3600. When the key is absent,
                            // ExpiresInSeconds keeps its default of 0.
                            result.ExpiresInSeconds = (long)(element.Value.GetNumber());
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        public static IJsonValue SerializeOAuth2Token(oAuth2Token token)
        {
            IJsonValue result;
            if (null == token)
            {
                result = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                jsonObject.Properties.Add(oAuth2Token.PropertyType, JsonValue.CreateStringValue(token.Type));
                jsonObject.Properties.Add(oAuth2Token.PropertyAccessToken, JsonValue.CreateStringValue(token.AccessToken));
                jsonObject.Properties.Add(oAuth2Token.PropertyRefreshToken, JsonValue.CreateStringValue(token.RefreshToken));
                // ExpiresInSeconds is written as a JSON number. A token that is parsed and then
                // serialized again therefore keeps only whole seconds.
                jsonObject.Properties.Add(oAuth2Token.PropertyExpiresInSeconds, JsonValue.CreateNumberValue(token.ExpiresInSeconds));
                result = jsonObject;
            }
            return result;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        static void NotifyUnhandledProperty(object modelObject, string propertyName, IJsonValue propertyValue)
        {
        }
    }
}

/*
 * Converts the OAuth 2.0 model types between JSON and objects by hand, using the JSON reader and
 * value types of the imported library rather than the data contract attributes. Each Parse method
 * that takes a string reads the whole text into one JSON value and hands it to the overload that
 * walks an object's properties, copying known keys into a new model; anything that is not a JSON
 * object yields null. Each Serialize method does the reverse and writes every property of its
 * model. The event-argument classes call the token, challenge and client parsers on 200 responses,
 * and the error parser on 400 responses.
 */
using System;
using System.Security;
using Selberio.Core;
using Selberio.Authentication.SelberioConnect;
using System.Runtime.Serialization;
using SELTEREL.JSON;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Stateless: every method builds a new model or JSON value from its argument alone, so calls
    /// need no order and share nothing.
    /// </summary>
    public static class ModelFactory
    {
        /// <summary>
        /// The string overload needs the complete JSON text; it reads it into one value with
        /// ReadToEnd and delegates, so any failure from the reader reaches the caller. A null
        /// string makes the StringReader constructor throw ArgumentNullException.
        /// </summary>
        public static oAuth2AuthorizationCode ParseOAuth2AuthorizationCode(string json)
        {
            IJsonReader jsonReader = new JsonReader(new System.IO.StringReader(json));
            return ModelFactory.ParseOAuth2AuthorizationCode(jsonReader.ReadToEnd());
        }

        /// <summary>
        /// Returns null for a null value or for a non-object JSON value such as an array or a
        /// string; otherwise returns a model even when none of its keys are present, leaving those
        /// properties null.
        /// </summary>
        public static oAuth2AuthorizationCode ParseOAuth2AuthorizationCode(IJsonValue value)
        {
            oAuth2AuthorizationCode model = null;

            if ((value != null) && (value.ValueType == JsonValueType.Object))
            {
                model = new oAuth2AuthorizationCode();

                // Keys outside the switch are ignored, and a key that occurs twice overwrites the
                // earlier value, so the last one wins.
                foreach (var p in value.GetObject().Properties)
                {
                    switch (p.Key)
                    {
                        // Key matching is exact and case-sensitive, so a key spelled "Code" is
                        // skipped.
                        case "code":
                            model.Code = p.Value.GetString();
                            break;

                        case "state":
                            model.State = p.Value.GetString();
                            break;
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// A null model becomes a JSON null value rather than an empty object; otherwise both
        /// properties are written, code then state, even when State was never set.
        /// </summary>
        public static IJsonValue SerializeOAuth2AuthorizationCode(oAuth2AuthorizationCode code)
        {
            if (code == null)
                return JsonValue.CreateNullValue();

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("code", JsonValue.CreateStringValue(code.Code));
            jsonObject.Properties.Add("state", JsonValue.CreateStringValue(code.State));

            return jsonObject;
        }

        /// <summary>
        /// Parses the body of a successful GetChallenge reply; GetChallengeCompletedEventArgs calls
        /// this on a 200 response.
        /// </summary>
        public static oAuth2Challenge ParseOAuth2Challenge(string json)
        {
            IJsonReader jsonReader = new JsonReader(new System.IO.StringReader(json));
            return ModelFactory.ParseOAuth2Challenge(jsonReader.ReadToEnd());
        }

        /// <summary>
        /// The "identifier" key is mapped to Id; oAuth2Response uses the same key name, so a
        /// challenge's Id can be carried straight into the response that RegisterClient sends.
        /// </summary>
        public static oAuth2Challenge ParseOAuth2Challenge(IJsonValue value)
        {
            oAuth2Challenge model = null;

            if ((value != null) && (value.ValueType == JsonValueType.Object))
            {
                model = new oAuth2Challenge();

                foreach (var p in value.GetObject().Properties)
                {
                    switch (p.Key)
                    {
                        case "identifier":
                            model.Id = p.Value.GetString();
                            break;

                        case "challenge":
                            model.Challenge = p.Value.GetString();
                            break;
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Emits the identifier and challenge keys that ParseOAuth2Challenge reads.
        /// </summary>
        public static IJsonValue SerializeOAuth2Challenge(oAuth2Challenge challenge)
        {
            if (challenge == null)
                return JsonValue.CreateNullValue();

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("identifier", JsonValue.CreateStringValue(challenge.Id));
            jsonObject.Properties.Add("challenge", JsonValue.CreateStringValue(challenge.Challenge));

            return jsonObject;
        }

        /// <summary>
        /// Parses the client credentials returned by RegisterClient;
        /// RegisterClientCompletedEventArgs calls this on a 200 response.
        /// </summary>
        public static oAuth2Client ParseOAuth2Client(string json)
        {
            IJsonReader jsonReader = new JsonReader(new System.IO.StringReader(json));
            return ModelFactory.ParseOAuth2Client(jsonReader.ReadToEnd());
        }

        public static oAuth2Client ParseOAuth2Client(IJsonValue value)
        {
            oAuth2Client model = null;

            if ((value != null) && (value.ValueType == JsonValueType.Object))
            {
                model = new oAuth2Client();

                foreach (var p in value.GetObject().Properties)
                {
                    switch (p.Key)
                    {
                        // client_id and client_secret become Id and Secret, which
                        // AuthenticationService joins as Id:Secret and encodes into a Basic
                        // Authorization header for the code exchange and token refresh requests.
                        case "client_id":
                            model.Id = p.Value.GetString();
                            break;

                        case "client_secret":
                            model.Secret = p.Value.GetString();
                            break;
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Writes client_id and client_secret, the same keys ParseOAuth2Client reads.
        /// </summary>
        public static IJsonValue SerializeOAuth2Client(oAuth2Client client)
        {
            if (client == null)
                return JsonValue.CreateNullValue();

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("client_id", JsonValue.CreateStringValue(client.Id));
            jsonObject.Properties.Add("client_secret", JsonValue.CreateStringValue(client.Secret));

            return jsonObject;
        }

        /// <summary>
        /// Called by BaseRequestCompletedEventArgs.ParseError for 400 responses; there any
        /// exception from reading the body is caught and the error becomes null.
        /// </summary>
        public static oAuth2Error ParseOAuth2Error(string json)
        {
            IJsonReader jsonReader = new JsonReader(new System.IO.StringReader(json));
            return ModelFactory.ParseOAuth2Error(jsonReader.ReadToEnd());
        }

        /// <summary>
        /// A body without an "error" key still yields an oAuth2Error, whose Code is then null.
        /// </summary>
        public static oAuth2Error ParseOAuth2Error(IJsonValue value)
        {
            oAuth2Error model = null;

            if ((value != null) && (value.ValueType == JsonValueType.Object))
            {
                model = new oAuth2Error();

                foreach (var p in value.GetObject().Properties)
                {
                    switch (p.Key)
                    {
                        // The error key fills Code, which is the only field Equals and GetHashCode
                        // look at.
                        case "error":
                            model.Code = p.Value.GetString();
                            break;

                        case "error_description":
                            model.Description = p.Value.GetString();
                            break;

                        case "state":
                            model.State = p.Value.GetString();
                            break;

                        case "error_uri":
                            model.Uri = p.Value.GetString();
                            break;
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// All four keys are written whenever the error is non-null, including those whose value
        /// was never set.
        /// </summary>
        public static IJsonValue SerializeOAuth2Error(oAuth2Error error)
        {
            if (error == null)
                return JsonValue.CreateNullValue();

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("error", JsonValue.CreateStringValue(error.Code));
            jsonObject.Properties.Add("error_description", JsonValue.CreateStringValue(error.Description));
            jsonObject.Properties.Add("state", JsonValue.CreateStringValue(error.State));
            jsonObject.Properties.Add("error_uri", JsonValue.CreateStringValue(error.Uri));

            return jsonObject;
        }

        /// <summary>
        /// Parses an identifier/response pair, the same shape that CreateOAuth2Response builds and
        /// SerializeOAuth2Response writes.
        /// </summary>
        public static oAuth2Response ParseOAuth2Response(string json)
        {
            IJsonReader jsonReader = new JsonReader(new System.IO.StringReader(json));
            return ModelFactory.ParseOAuth2Response(jsonReader.ReadToEnd());
        }

        public static oAuth2Response ParseOAuth2Response(IJsonValue value)
        {
            oAuth2Response model = null;

            if ((value != null) && (value.ValueType == JsonValueType.Object))
            {
                model = new oAuth2Response();

                foreach (var p in value.GetObject().Properties)
                {
                    switch (p.Key)
                    {
                        case "identifier":
                            model.Id = p.Value.GetString();
                            break;

                        case "response":
                            model.Response = p.Value.GetString();
                            break;
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Pairs a challenge with its computed answer: Id is copied from the challenge's
        /// identifier, and RegisterClient sends Id and Response as the identifier and response form
        /// fields along with the device name. A null challenge throws NullReferenceException.
        /// </summary>
        public static oAuth2Response CreateOAuth2Response(oAuth2Challenge challenge, string response)
        {
            oAuth2Response model = new oAuth2Response()
            {
                Id = challenge.Id,
                Response = response
            };

            return model;
        }

        /// <summary>
        /// Writes identifier and response, the keys ParseOAuth2Response reads.
        /// </summary>
        public static IJsonValue SerializeOAuth2Response(oAuth2Response response)
        {
            if (response == null)
                return JsonValue.CreateNullValue();

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("identifier", JsonValue.CreateStringValue(response.Id));
            jsonObject.Properties.Add("response", JsonValue.CreateStringValue(response.Response));

            return jsonObject;
        }

        /// <summary>
        /// Called by the exchange and refresh event args on 200 responses; an exception here
        /// propagates out of their Token getter.
        /// </summary>
        public static oAuth2Token ParseOAuth2Token(string json)
        {
            IJsonReader jsonReader = new JsonReader(new System.IO.StringReader(json));
            return ModelFactory.ParseOAuth2Token(jsonReader.ReadToEnd());
        }

        /// <summary>
        /// Returns a token even when keys are missing: its strings stay null and ExpiresInSeconds
        /// stays 0.
        /// </summary>
        public static oAuth2Token ParseOAuth2Token(IJsonValue value)
        {
            oAuth2Token model = null;

            if ((value != null) && (value.ValueType == JsonValueType.Object))
            {
                model = new oAuth2Token();

                foreach (var p in value.GetObject().Properties)
                {
                    switch (p.Key)
                    {
                        // token_type fills Type, which ValidateAccessToken puts in front of the
                        // access token in the Authorization header; Type "Bearer" and AccessToken
                        // "abc" give "Bearer abc".
                        case "token_type":
                            model.Type = p.Value.GetString();
                            break;

                        case "access_token":
                            model.AccessToken = p.Value.GetString();
                            break;

                        // refresh_token may be absent here; RefreshToken later requires it and
                        // throws InvalidOperationException when it is null.
                        case "refresh_token":
                            model.RefreshToken = p.Value.GetString();
                            break;

                        case "expires_in":
                            // The number is cast to long, so any fractional part is dropped:
                            // 3599.7 becomes 3599.
                            model.ExpiresInSeconds = (long)p.Value.GetNumber();
                            break;
                    }
                }
            }

            return model;
        }

        public static IJsonValue SerializeOAuth2Token(oAuth2Token token)
        {
            if (token == null)
                return JsonValue.CreateNullValue();

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("token_type", JsonValue.CreateStringValue(token.Type));
            jsonObject.Properties.Add("access_token", JsonValue.CreateStringValue(token.AccessToken));
            jsonObject.Properties.Add("refresh_token", JsonValue.CreateStringValue(token.RefreshToken));
            // ExpiresInSeconds is written even when it is 0, so a token parsed without expires_in
            // serializes with expires_in set to 0.
            jsonObject.Properties.Add("expires_in", JsonValue.CreateNumberValue(token.ExpiresInSeconds));

            return jsonObject;
        }

        // Utility functions

        [System.Diagnostics.Conditional("DEBUG")]
        private static void NotifyUnhandledProperty(object modelObject, string propertyName, IJsonValue propertyValue)
        {
        }
    }

    /// <summary>
    /// Represents an authorization code used in the OAuth 2.0 server-side delelopment flow.
    /// </summary>
    [DataContract()]
    public class oAuth2AuthorizationCode
    {
        /// <summary>
        /// These constants repeat the JSON keys, but ModelFactory uses its own literals, so a key
        /// renamed here must also be renamed in the parser, the serializer and the DataMember name.
        /// </summary>
        public const string PropertyCode = "code";
        public const string PropertyState = "state";

        /// <summary>
        /// IsRequired applies to data contract serialization only; ModelFactory ignores these
        /// attributes and accepts a JSON object with no code key.
        /// </summary>
        [DataMember(Name = "code", IsRequired = true)]
        public string Code { get; set; }

        [DataMember(Name = "state", IsRequired = false)]
        public string State { get; set; }
    }

    /// <summary>
    /// Represents an OAuth 2.0 challenge.
    /// </summary>
    [DataContract()]
    public class oAuth2Challenge
    {
        /// <summary>
        /// Same keys as the literals in ParseOAuth2Challenge and SerializeOAuth2Challenge; they
        /// must change together.
        /// </summary>
        public const string PropertyId = "identifier";
        public const string PropertyChallenge = "challenge";

        [DataMember(Name = "identifier", IsRequired = true)]
        public string Id { get; set; }

        [DataMember(Name = "challenge", IsRequired = true)]
        public string Challenge { get; set; }
    }

    /// <summary>
    /// Represents an OAuth 2.0 client information object.
    /// </summary>
    [DataContract()]
    public class oAuth2Client
    {
        /// <summary>
        /// Same keys as the literals in ParseOAuth2Client and SerializeOAuth2Client; they must
        /// change together.
        /// </summary>
        public const string PropertyId = "client_id";
        public const string PropertySecret = "client_secret";

        /// <summary>
        /// The Basic header is left off only when the whole client is null; a null Id or Secret is
        /// formatted as an empty string, so Id "abc" with Secret null gives "abc:".
        /// </summary>
        [DataMember(Name = "client_id", IsRequired = true)]
        public string Id { get; set; }

        [DataMember(Name = "client_secret", IsRequired = true)]
        public string Secret { get; set; }
    }

    /// <summary>
    /// Represents an OAuth 2.0 error object.
    /// </summary>
    [DataContract()]
    public class oAuth2Error
    {
        /// <summary>
        /// Same keys as the literals in ParseOAuth2Error and SerializeOAuth2Error; they must change
        /// together.
        /// </summary>
        public const string PropertyCode = "error";
        public const string PropertyDescription = "error_description";
        public const string PropertyUri = "error_uri";
        public const string PropertyState = "state";

        [DataMember(Name = "error", IsRequired = true)]
        public string Code { get; set; }

        [DataMember(Name = "error_description", IsRequired = false)]
        public string Description { get; set; }

        [DataMember(Name = "error_uri", IsRequired = false)]
        public string Uri { get; set; }

        [DataMember(Name = "state", IsRequired = false)]
        public string State { get; set; }

        /// <summary>
        /// Two errors are equal when their Code strings match, whatever their description, state or
        /// URI, so a parsed {"error":"invalid_grant"} equals the static InvalidGrant instance;
        /// comparing with null gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            oAuth2Error error = obj as oAuth2Error;

            if (error == null)
                return false;

            // String == compares ordinally, so codes that differ only in case are not equal.
            return this.Code == error.Code;
        }

        public override int GetHashCode()
        {
            // Code must be non-null before an error is hashed, for example as a dictionary key,
            // because Code.GetHashCode is called on it directly.
            return this.Code.GetHashCode();
        }

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized undefined error object.
        /// </summary>
        public static readonly oAuth2Error Undefined = null;

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_request error object.
        /// </summary>
        public static readonly oAuth2Error InvalidRequest = new oAuth2Error()
        {
            Code = "invalid_request"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized unauthorized_client error object.
        /// </summary>
        public static readonly oAuth2Error UnauthorizedClient = new oAuth2Error()
        {
            Code = "unauthorized_client"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized access_denied error object.
        /// </summary>
        public static readonly oAuth2Error AccessDenied = new oAuth2Error()
        {
            Code = "access_denied"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized unsupported_response_type error object.
        /// </summary>
        public static readonly oAuth2Error UnsupportedResponseType = new oAuth2Error()
        {
            Code = "unsupported_response_type"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_scope error object.
        /// </summary>
        public static readonly oAuth2Error InvalidScope = new oAuth2Error()
        {
            Code = "invalid_scope"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized server_error error object.
        /// </summary>
        public static readonly oAuth2Error ServerError = new oAuth2Error()
        {
            Code = "server_error"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized temporarily_unavailable error object.
        /// </summary>
        public static readonly oAuth2Error TemporarilyUnavailable = new oAuth2Error()
        {
            Code = "temporarily_unavailable"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_client error object.
        /// </summary>
        public static readonly oAuth2Error InvalidClient = new oAuth2Error()
        {
            Code = "invalid_client"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_grant error object.
        /// </summary>
        public static readonly oAuth2Error InvalidGrant = new oAuth2Error()
        {
            Code = "invalid_grant"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized unsupported_grant_type error object.
        /// </summary>
        public static readonly oAuth2Error UnsupportedGrantType = new oAuth2Error()
        {
            Code = "unsupported_grant_type"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_app_identifier error object.
        /// </summary>
        public static readonly oAuth2Error InvalidAppIdentifier = new oAuth2Error()
        {
            Code = "invalid_app_identifier"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_app_version error object.
        /// </summary>
        public static readonly oAuth2Error InvalidAppVersion = new oAuth2Error()
        {
            Code = "invalid_app_version"
        };

        /// <summary>
        /// Represents an OAuth 2.0 unlocalized invalid_app_platform error object.
        /// </summary>
        public static readonly oAuth2Error InvalidAppPlatform = new oAuth2Error()
        {
            Code = "invalid_app_platform"
        };
    }

    /// <summary>
    /// Represents an OAuth 2.0 response object.
    /// </summary>
    [DataContract()]
    public class oAuth2Response
    {
        /// <summary>
        /// Same keys as the literals in ParseOAuth2Response and SerializeOAuth2Response; they must
        /// change together.
        /// </summary>
        public const string PropertyId = "identifier";
        public const string PropertyResponse = "response";

        /// <summary>
        /// Holds the Id of the oAuth2Challenge being answered, as CreateOAuth2Response sets it.
        /// </summary>
        [DataMember(Name = "identifier", IsRequired = true)]
        public string Id { get; set; }

        [DataMember(Name = "response", IsRequired = true)]
        public string Response { get; set; }
    }

    /// <summary>
    /// Represents an OAuth 2.0 token object.
    /// </summary>
    [DataContract()]
    public class oAuth2Token
    {
        /// <summary>
        /// ModelFactory reads and writes these keys as literals in ParseOAuth2Token and
        /// SerializeOAuth2Token; change them together.
        /// </summary>
        public const string PropertyType = "token_type";
        public const string PropertyAccessToken = "access_token";
        public const string PropertyRefreshToken = "refresh_token";
        public const string PropertyExpiresInSeconds = "expires_in";

        /// <summary>
        /// A string signifying the tocken type. For example "Bearer".
        /// </summary>
        [DataMember(Name = "token_type", IsRequired = true)]
        public string Type { get; set; }

        /// <summary>
        /// A string conataining a cryptographic access token.
        /// </summary>
        [DataMember(Name = "access_token", IsRequired = true)]
        public string AccessToken { get; set; }

        /// <summary>
        /// A string conataining a cryptographic refresh token.
        /// </summary>
        [DataMember(Name = "refresh_token", IsRequired = false)]
        public string RefreshToken { get; set; }

        /// <summary>
        /// An integer signifying the time in seconds until the access token expires.
        /// </summary>
        [DataMember(Name = "expires_in", IsRequired = false)]
        public long ExpiresInSeconds { get; set; }
    }
}

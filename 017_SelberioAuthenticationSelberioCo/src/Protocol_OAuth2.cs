/*
 * Declares the OAuth2 message models: an authorization code, a challenge and its response, client
 * credentials, an error and a token. Each class exposes its JSON key names as constants, which
 * both its DataMember attributes and ModelFactory use, so changing a constant changes both
 * serializations. oAuth2Error also provides predefined error instances and equality by code, so an
 * error that has been read can be compared with them.
 */
using System;
using System.Runtime.Serialization;

namespace Selberio.Authentication.SelberioConnect
{
    [DataContract]
    public class oAuth2AuthorizationCode
    {
        public const string PropertyCode = "code";
        public const string PropertyState = "state";

        /// <summary>
        /// IsRequired affects only the data-contract serializer. ModelFactory's parser does not
        /// check it, so a parsed Code can still be null.
        /// </summary>
        [DataMember(Name = PropertyCode, IsRequired = true)]
        public string Code { get; set; }
        [DataMember(Name = PropertyState, IsRequired = false)]
        public string State { get; set; }
    }

    [DataContract]
    public class oAuth2Challenge
    {
        /// <summary>
        /// Uses the same key, "identifier", as oAuth2Response, whose Id is copied from a
        /// challenge's Id to pair the two.
        /// </summary>
        public const string PropertyId = "identifier";
        public const string PropertyChallenge = "challenge";

        [DataMember(Name = PropertyId, IsRequired = true)]
        public string Id { get; set; }
        [DataMember(Name = PropertyChallenge, IsRequired = true)]
        public string Challenge { get; set; }
    }

    [DataContract]
    public class oAuth2Client
    {
        public const string PropertyId = "client_id";
        public const string PropertySecret = "client_secret";

        [DataMember(Name = PropertyId, IsRequired = true)]
        public string Id { get; set; }
        [DataMember(Name = PropertySecret, IsRequired = true)]
        public string Secret { get; set; }
    }

    [DataContract]
    public class oAuth2Error
    {
        public const string PropertyCode = "error";
        public const string PropertyDescription = "error_description";
        public const string PropertyUri = "error_uri";
        public const string PropertyState = "state";

        // Default
        public static readonly oAuth2Error Undefined = null;

        // Authorization Server
        public static readonly oAuth2Error InvalidRequest = new oAuth2Error
        {
            Code = "invalid_request"
        };
        public static readonly oAuth2Error UnauthorizedClient = new oAuth2Error
        {
            Code = "unauthorized_client"
        };
        public static readonly oAuth2Error AccessDenied = new oAuth2Error
        {
            Code = "access_denied"
        };
        public static readonly oAuth2Error UnsupportedResponseType = new oAuth2Error
        {
            Code = "unsupported_response_type"
        };
        public static readonly oAuth2Error InvalidScope = new oAuth2Error
        {
            Code = "invalid_scope"
        };
        public static readonly oAuth2Error ServerError = new oAuth2Error
        {
            Code = "server_error"
        };
        public static readonly oAuth2Error TemporarilyUnavailable = new oAuth2Error
        {
            Code = "temporarily_unavailable"
        };

        // Token Endpoint
        public static readonly oAuth2Error InvalidClient = new oAuth2Error
        {
            Code = "invalid_client"
        };
        public static readonly oAuth2Error InvalidGrant = new oAuth2Error
        {
            Code = "invalid_grant"
        };
        public static readonly oAuth2Error UnsupportedGrantType = new oAuth2Error
        {
            Code = "unsupported_grant_type"
        };

        // Selberio Connect
        public static readonly oAuth2Error InvalidAppIdentifier = new oAuth2Error
        {
            Code = "invalid_app_identifier"
        };
        public static readonly oAuth2Error InvalidAppVersion = new oAuth2Error
        {
            Code = "invalid_app_version"
        };
        public static readonly oAuth2Error InvalidAppPlatform = new oAuth2Error
        {
            Code = "invalid_app_platform"
        };

        /// <summary>
        /// Code is the only property that takes part in equality. Description, Uri and State are
        /// extra detail that the predefined instances leave null.
        /// </summary>
        [DataMember(Name = PropertyCode, IsRequired = true)]
        public string Code { get; set; }
        [DataMember(Name = PropertyDescription, IsRequired = false)]
        public string Description { get; set; }
        [DataMember(Name = PropertyUri, IsRequired = false)]
        public string Uri { get; set; }
        [DataMember(Name = PropertyState, IsRequired = false)]
        public string State { get; set; }

        /// <summary>
        /// Two errors are equal when their codes are equal as strings, compared ordinally and
        /// case-sensitively. For example, a parsed error with code "invalid_grant" and a
        /// description equals InvalidGrant; two errors with null codes are also equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var that = obj as oAuth2Error;
            if (null == that) return false;
            return (this.Code == that.Code);
        }

        public override int GetHashCode()
        {
            // Hashes the code alone to stay consistent with Equals, using 0 for a null code so
            // such an error can still serve as a dictionary key.
            return this.Code?.GetHashCode() ?? 0;
        }
    }

    [DataContract]
    public class oAuth2Response
    {
        public const string PropertyId = "identifier";
        public const string PropertyResponse = "response";

        [DataMember(Name = PropertyId, IsRequired = true)]
        public string Id { get; set; }
        [DataMember(Name = PropertyResponse, IsRequired = true)]
        public string Response { get; set; }
    }

    [DataContract]
    public class oAuth2Token
    {
        public const string PropertyType = "token_type";
        public const string PropertyAccessToken = "access_token";
        public const string PropertyRefreshToken = "refresh_token";
        public const string PropertyExpiresInSeconds = "expires_in";

        [DataMember(Name = PropertyType, IsRequired = true)]
        public string Type { get; set; }
        [DataMember(Name = PropertyAccessToken, IsRequired = true)]
        public string AccessToken { get; set; }
        [DataMember(Name = PropertyRefreshToken, IsRequired = false)]
        public string RefreshToken { get; set; }
        /// <summary>
        /// Defaults to 0 when expires_in is absent, which cannot be told apart from an explicit 0.
        /// </summary>
        [DataMember(Name = PropertyExpiresInSeconds, IsRequired = false)]
        public long ExpiresInSeconds { get; set; }
    }
}

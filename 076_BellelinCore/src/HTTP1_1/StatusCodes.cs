/*
 * Defines one shared, immutable-reference StatusCode instance per HTTP/1.1 status this library
 * knows, each with its number, reason phrase and a default cacheability, and gathers them all in
 * one list. Twelve codes use AllowedUnlessExplicitlyForbidden: 200, 203, 204, 206, 300, 301, 308,
 * 404, 405, 410, 414 and 501. Every other code uses ForbiddenUnlessExplicitlyAllowed. Because
 * static field initializers run in the order they are written, the list at the end sees every code
 * already built.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.HTTP;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Only static fields are declared here; callers compare against or hand out these shared
    /// instances rather than building their own StatusCode objects.
    /// </summary>
    public class StatusCodes
    {
        #region Informational 1xx

        /// <summary>
        /// Both informational codes are not cacheable unless a response explicitly allows it.
        /// </summary>
        public static readonly StatusCode Continue = new StatusCode(100, "Continue", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode SwitchingProtocols = new StatusCode(101, "Switching Protocols", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);

        #endregion

        #region Successful 2xx

        /// <summary>
        /// In this group only 200, 203, 204 and 206 default to cacheable; 201, 202 and 205 need
        /// explicit permission.
        /// </summary>
        public static readonly StatusCode OK = new StatusCode(200, "OK", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode Created = new StatusCode(201, "Created", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode Accepted = new StatusCode(202, "Accepted", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode NonAuthoritativeInformation = new StatusCode(203, "Non-Authoritative Information", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode NoContent = new StatusCode(204, "No Content", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode ResetContent = new StatusCode(205, "Reset Content", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode PartialContent = new StatusCode(206, "Partial Content", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);

        #endregion

        #region Redirection 3xx

        /// <summary>
        /// There is no entry for 306, so 305 is followed directly by 307. Only 300, 301 and 308
        /// default to cacheable here; the temporary redirects 302 and 307, plus 303, 304 and 305,
        /// do not.
        /// </summary>
        public static readonly StatusCode MultipleChoices = new StatusCode(300, "Multiple Choices", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode MovedPermanently = new StatusCode(301, "Moved Permanently", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode Found = new StatusCode(302, "Found", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode SeeOther = new StatusCode(303, "See Other", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode NotModified = new StatusCode(304, "Not Modified", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode UseProxy = new StatusCode(305, "Use Proxy", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode TemporaryRedirect = new StatusCode(307, "Temporary Redirect", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode PermanentRedirect = new StatusCode(308, "Permanent Redirect", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);

        #endregion

        #region Client error 4xx

        /// <summary>
        /// The codes run from 400 through 417 without a gap and then jump to 426; nothing between
        /// 418 and 425 is defined. Of these nineteen, only 404, 405, 410 and 414 default to
        /// cacheable.
        /// </summary>
        public static readonly StatusCode BadRequest = new StatusCode(400, "Bad Request", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode Unauthorized = new StatusCode(401, "Unauthorized", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode PaymentRequired = new StatusCode(402, "Payment Required", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode Forbidden = new StatusCode(403, "Forbidden", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode NotFound = new StatusCode(404, "Not Found", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode MethodNotAllowed = new StatusCode(405, "Method Not Allowed", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode NotAcceptable = new StatusCode(406, "Not Acceptable", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode ProxyAuthenticationRequired = new StatusCode(407, "Proxy Authentication Required", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode RequestTimeout = new StatusCode(408, "Request Timeout", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode Conflict = new StatusCode(409, "Conflict", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode Gone = new StatusCode(410, "Gone", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode LengthRequired = new StatusCode(411, "Length Required", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode PreconditionFailed = new StatusCode(412, "Precondition Failed", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode PayloadTooLarge = new StatusCode(413, "Payload Too Large", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode UriTooLong = new StatusCode(414, "URI Too Long", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode UnsupportedMediaType = new StatusCode(415, "Unsupported Media Type", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode RangeNotSatisfiable = new StatusCode(416, "Range Not Satisfiable", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode ExpectationFailed = new StatusCode(417, "Expectation Failed", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode UpgradeRequired = new StatusCode(426, "Upgrade Required", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);

        #endregion

        #region Server error 5xx

        /// <summary>
        /// Only 501 defaults to cacheable among the six server errors; the other five need explicit
        /// permission.
        /// </summary>
        public static readonly StatusCode InternalServerError = new StatusCode(500, "Internal Server Error", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode NotImplemented = new StatusCode(501, "Not Implemented", Core.HTTP.Cacheability.AllowedUnlessExplicitlyForbidden);
        public static readonly StatusCode BadGateway = new StatusCode(502, "Bad Gateway", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode ServiceUnavailable = new StatusCode(503, "Service Unavailable", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode GatewayTimeout = new StatusCode(504, "Gateway Timeout", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);
        public static readonly StatusCode HTTPVersionNotSupported = new StatusCode(505, "HTTP Version Not Supported", Core.HTTP.Cacheability.ForbiddenUnlessExplicitlyAllowed);

        #endregion

        /// <summary>
        /// Holds all 42 codes above in the order they are declared, from 100 up to 505. This
        /// initializer must stay after every field it names: moved above them, it would run first
        /// and store null for each code not yet built. The readonly modifier fixes only the list
        /// reference, so entries can still be added or removed through it, and every reader sees
        /// such changes.
        /// </summary>
        public static readonly List<StatusCode> UnderstoodStatusCodes = new List<StatusCode>
        {
            Continue, SwitchingProtocols, OK, Created, Accepted, NonAuthoritativeInformation, NoContent, ResetContent,
            PartialContent, MultipleChoices, MovedPermanently, Found, SeeOther, NotModified, UseProxy,
            TemporaryRedirect, PermanentRedirect, BadRequest, Unauthorized, PaymentRequired, Forbidden, NotFound,
            MethodNotAllowed, NotAcceptable, ProxyAuthenticationRequired, RequestTimeout, Conflict, Gone,
            LengthRequired, PreconditionFailed, PayloadTooLarge, UriTooLong, UnsupportedMediaType,
            RangeNotSatisfiable, ExpectationFailed, UpgradeRequired, InternalServerError, NotImplemented, BadGateway,
            ServiceUnavailable, GatewayTimeout, HTTPVersionNotSupported
        };
    }
}

/*
 * Extends AuthenticateResult with the raw session cookies that are reported when authentication
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace Bellelin.TV.ConnectIntegration
{
    [Obsolete("2018/10/01: ")]
    public class AuthenticateResultWrapper : AuthenticateResult
    {
        public List<Cookie> Cookies { get; protected internal set; }
    }
}

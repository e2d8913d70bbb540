/*
 * Authentication result that also carries the session cookies; HandleAuthenticationCompletedEvent
 * fills Cookies, and a null list there means the status is Failed.
 */
using Bellelin.AuthenticationManagement;
using System;
using System.Net;
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.ConnectIntegration
{
    [Obsolete("2018/10/01: ")]
    public class AuthenticateResultWrapper : AuthenticateResult
    {
        #region Properties 

        public List<Cookie> Cookies { get; protected internal set; }

        #endregion
    }
}

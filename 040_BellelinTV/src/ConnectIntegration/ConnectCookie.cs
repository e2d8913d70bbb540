/*
 * HTTP cookie built from a name, value, path and domain; HandleCookies turns each
 * System.Net.Cookie of a finished session into one of these for the cookie store.
 */
using System;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.ConnectIntegration
{
    [Obsolete("2018/10/01: ")]
    public class ConnectCookie : HttpCookie
    {
        #region Constructors

        public ConnectCookie(string name, string value, string path, string domain)
            : base(name, value)
        {
            Path = path;
            Domain = domain;
        }

        #endregion
    }
}

/*
 * An HttpCookie built from a name, value, path and domain. HandleCookies uses it to copy
 * System.Net cookies into a cookie store.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TV.ConnectIntegration
{
    [Obsolete("2018/10/01: ")]
    public class ConnectCookie : HttpCookie
    {
        public ConnectCookie(String name, String value, String path, String domain) : base(name, value)
        {
            this.Path = path;
            this.Domain = domain;
        }
    }
}

/*
 * Session implementation holding HTTP cookies; the list starts empty and is exposed directly for
 * callers to modify.
 */
using System.Collections.Generic;
using System.Net;
using Bellelin.Core.SessionManagement;

namespace Selberio.Authentication
{
    public class Session : ISession
    {
        private List<Cookie> _Cookies;

        public Session()
        {
            _Cookies = new List<Cookie>();
        }

        public List<Cookie> Cookies => _Cookies;
    }
}

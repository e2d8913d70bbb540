/*
 * Wraps the HTTP response of a logon. Success means the status code is in the successful (2xx)
 * class, and the Set-Cookie headers are read from the response on first access and then kept.
 */
using System;
using System.Collections.Generic;

using Bellelin.AuthenticationManagement;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Authentication.Connect
{
    public class LogOnResult : ILogOnResult
    {
        private List<SetCookieHeader> _SetCookieHeaders;

        private HttpResponse _HttpResponse;

        public LogOnResult(HttpResponse httpResponse)
        {
            _HttpResponse = httpResponse ?? throw new ArgumentNullException(nameof(httpResponse));
        }

        protected HttpResponse HttpResponse => _HttpResponse;

        public List<SetCookieHeader> SetCookieHeaders
        {
            get
            {
                // The list is cached after the first read. If the read returns null, it is
                // repeated on each access.
                if (_SetCookieHeaders == null)
                {
                    _SetCookieHeaders = ReadSetCookieHeaders(_HttpResponse);
                }

                return _SetCookieHeaders;
            }
        }

        public bool Succeeded => _HttpResponse.StatusCode.GetClass() == StatusCodeClass.Successful;

        /// <summary>
        /// Subclasses can override this to change how the cookies are pulled from the response.
        /// </summary>
        protected virtual List<SetCookieHeader> ReadSetCookieHeaders(HttpResponse response)
        {
            return response.GetHeaders<SetCookieHeader>();
        }
    }
}

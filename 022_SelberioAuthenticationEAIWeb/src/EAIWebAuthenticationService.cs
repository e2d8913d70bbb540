/*
 * Sends a username and password to the configured login endpoint through HttpWebRequest,
 * asynchronously, and reports the outcome through the base class's completion event.
 * AuthenticateAsync picks POST or GET. POST writes a form body in BeginGetRequestStream_Callback
 * before asking for the response, while GET asks for it straight away. BeginGetResponse_Callback
 * reads the reply and follows a 302 by issuing a new request. On a 200 it builds the event
 * arguments and copies the session cookie into the new session. One AuthenticationRequestState
 * travels through every step, so the Guid returned to the caller matches the one in the completion
 * event.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Selberio.Core;
using Bellelin.Core.SessionManagement;

namespace Selberio.Authentication.EAIWeb
{
    public class EAIWebAuthenticationService : BaseAuthenticationService
    {
        #region Enum

        public enum AuthenticationMethod
        {
            POST,
            GET
        }

        #endregion

        #region private fields

        /// <summary>
        /// Only a cookie with this name, compared case-insensitively, is copied from the cookie
        /// container into the authenticated session.
        /// </summary>
        private const string SessionCookieName = "PD-H-SESSION-ID";
        /// <summary>
        /// AuthenticateAsync reads this on each call, so a change affects only requests started
        /// afterwards. The constructor sets it to POST.
        /// </summary>
        private AuthenticationMethod _HTTPMethodToUse;

        #endregion

        #region private types

        /// <summary>
        /// Passed as the AsyncState through every asynchronous step, including redirects, so each
        /// callback knows its request and Guid. PostData is set only for POST, and Response is set
        /// only once a 200 reply has been read.
        /// </summary>
        private class AuthenticationRequestState
        {
            public Guid RequestId { get; set; }
            public HttpWebRequest Request { get; set; }
            public string PostData { get; set; }
            public HttpResponse Response { get; set; }
        }

        #endregion

        #region public properties

        public AuthenticationMethod HTTPMethodToUse
        {
            get { return _HTTPMethodToUse; }
            set { _HTTPMethodToUse = value; }
        }

        #endregion

        #region ctor

        public EAIWebAuthenticationService()
        {
            // ensure the required service passports are loaded into the service descriptor.
            ServiceDescription.Initialize();

            // set default http method
            _HTTPMethodToUse = AuthenticationMethod.POST;
        }

        #endregion

        #region overrides

        /// <summary>
        /// Returns the request Guid at once; the result arrives later through the completion event
        /// carrying the same Guid. A null or empty username or password throws
        /// ArgumentNullException synchronously. The final throw is reached only by an enum value
        /// outside POST and GET, such as a cast integer.
        /// </summary>
        public override Guid AuthenticateAsync(string username, string password)
        {
            if (_HTTPMethodToUse == AuthenticationMethod.POST)
            {
                return Authenticate_POST(username, password);
            }
            else
            {
                if (_HTTPMethodToUse == AuthenticationMethod.GET)
                {
                    return Authenticate_GET(username, password);
                }
                else { throw new InvalidOperationException(); }
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Used on the 200 path after state.Response has been set. A session exists only when the
        /// body reported Authenticated, so cookies are copied only then. They are read for the
        /// configured cookie URL rather than the request's own URL.
        /// </summary>
        private static AuthenticateCompletedEventArgs CreateAuthenticateCompletedEventArgs(AuthenticationRequestState state)
        {
            var args = new EAIWebAuthenticateCompletedEventArgs(state.RequestId, state.Response);

            var request = state.Request;

            if (request.CookieContainer != null)
            {
                var session = args.Session as Session;
                if (session != null)
                {
                    var sessionCookies = session.Cookies;

                    var cookies = request.CookieContainer.GetCookies(new Uri(ServiceDescriptor.Current[ServiceDescription.KeyNameAuthenticationCookieUrl], UriKind.Absolute));

                    foreach (Cookie cookie in cookies)
                    {
                        if (cookie.Name.ToUpperInvariant() == SessionCookieName.ToUpperInvariant())
                        {
                            sessionCookies.Add(cookie);
                        }
                    }
                }
            }

            return args;
        }

        /// <summary>
        /// Handles replies that HttpWebRequest raised as a WebException. With no HTTP response the
        /// outcome is a failed request. Otherwise the error body is read and parsed like a normal
        /// reply, so a status code in it still sets Result. httpHeaders may be null here.
        /// </summary>
        private static AuthenticateCompletedEventArgs CreateAuthenticateCompletedEventArgs(Guid requestId, WebException webException, Dictionary<string, string> httpHeaders)
        {
            AuthenticateCompletedEventArgs args = null;

            var errorResponse = webException.Response as HttpWebResponse;

            if (errorResponse is null)
            {
                args = new EAIWebAuthenticateCompletedEventArgs(requestId, null);
            }
            else
            {
                var responseContentBody = new StreamReader(errorResponse.GetResponseStream()).ReadToEnd();
                var response = new HttpResponse(errorResponse.StatusCode, httpHeaders, errorResponse.ContentType, responseContentBody);
                args = new EAIWebAuthenticateCompletedEventArgs(requestId, response);
            }

            return args;
        }

        #endregion

        #region delegates

        /// <summary>
        /// Runs when the asynchronous response completes, on whatever thread HttpWebRequest uses,
        /// so completion handlers may not run on the caller's thread.
        /// </summary>
        private void BeginGetResponse_Callback(IAsyncResult asyncResult)
        {
            // Declared outside the try so the WebException handler can pass the headers on. It is
            // filled only on the 200 path, so it stays null for errors raised before that point.
            Dictionary<String, String> httpHeaders = null;
            var state = asyncResult.AsyncState as AuthenticationRequestState;

            try
            {
                // get basic response properties
                var request = state.Request;
                var response = request.EndGetResponse(asyncResult) as HttpWebResponse;
                var curStatusCode = response.StatusCode;
                var curContentType = response.ContentType;
                string curContentBody = null;
                curContentBody = new StreamReader(response.GetResponseStream()).ReadToEnd();
                // http status ok => finish login process
                if (curStatusCode == HttpStatusCode.OK)
                {
                    if (response.Headers != null)
                    {
                        // The headers are copied into a plain dictionary for HttpResponse. AllKeys
                        // lists each header name once, so Add sees no duplicate keys.
                        httpHeaders = new Dictionary<string, string>(response.Headers.Count);
                        foreach (var key in response.Headers.AllKeys)
                        {
                            httpHeaders.Add(key, response.Headers[key]);
                        }
                    }

                    var httpResponse = new HttpResponse(curStatusCode, httpHeaders, curContentType, curContentBody);

                    state.Response = httpResponse;
                    var authArgs = CreateAuthenticateCompletedEventArgs(state);
                    this.SafeLaunch_AuthenticateCompleted(this, authArgs);
                }
                // http redirection => send request to the new location
                else
                {
                    if (curStatusCode == HttpStatusCode.Found)
                    {
                        // The new request URL is taken from the reply body text. Method and
                        // headers are copied, and the Guid is carried over so the final event
                        // still matches the caller's id.
                        var loginRequestRedirected = System.Net.WebRequest.Create(curContentBody) as HttpWebRequest;
                        // have to reuse cookies because cookies set to cookie container is not located to the domain set in the redirected location
                        loginRequestRedirected.CookieContainer = request.CookieContainer;

                        loginRequestRedirected.Method = request.Method;
                        loginRequestRedirected.Headers = request.Headers;

                        var stateRedirected = new AuthenticationRequestState { RequestId = state.RequestId, Request = loginRequestRedirected, PostData = state.PostData };

                        // The redirected reply comes back to this same method, so chained 302
                        // replies are followed one after another.
                        loginRequestRedirected.BeginGetResponse(BeginGetResponse_Callback, stateRedirected);
                    }
                }
            }
            catch (WebException webException)
            {
                // http-protocol-level error.
                var args = CreateAuthenticateCompletedEventArgs(state.RequestId, webException, httpHeaders);
                this.SafeLaunch_AuthenticateCompleted(this, args);
            }
            catch (Exception)
            {
                var args = new EAIWebAuthenticateCompletedEventArgs(state.RequestId, null);
                this.SafeLaunch_AuthenticateCompleted(this, args);
            }
        }

        #endregion

        #region helper delegates

        /// <summary>
        /// POST only: writes the form-encoded credentials as UTF-8 and closes the stream. It then
        /// asks for the response, which continues in BeginGetResponse_Callback with the same state.
        /// </summary>
        private void BeginGetRequestStream_Callback(IAsyncResult asyncResult)
        {
            var userState = asyncResult.AsyncState as AuthenticationRequestState;

            try
            {
                var request = userState.Request;

                // https://developer.mozilla.org/en-US/docs/HTML/Configuring_servers_for_Ajax_and_XML#Supported_encoding_types
                // https://support.scrapinghub.com/topics/2607-what-can-give-me-the-error-400-bad_request-when-sending-a-request/
                var byteArray = System.Text.UTF8Encoding.UTF8.GetBytes(userState.PostData);
                request.ContentType = "application/x-www-form-urlencoded";

                var requestStream = request.EndGetRequestStream(asyncResult);
                requestStream.Write(byteArray, 0, byteArray.Length);
                requestStream.Flush();
                requestStream.Dispose();

                request.BeginGetResponse(this.BeginGetResponse_Callback, userState);
            }
            catch (WebException webException)
            {
                var args = CreateAuthenticateCompletedEventArgs(userState.RequestId, webException, null);
                this.SafeLaunch_AuthenticateCompleted(this, args);
            }
        }
        #endregion

        #region POST authentication

        /// <summary>
        ///  Authenticate using POST HTTP method.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private Guid Authenticate_POST(string username, string password)
        {
            var requestId = Guid.NewGuid();

            // The Guid is created before this check but is never returned when a credential is
            // rejected. Empty strings are rejected as well as null.
            if ((String.IsNullOrEmpty(username)))
            {
                throw new ArgumentNullException("username");
            }

            if ((String.IsNullOrEmpty(password)))
            {
                throw new ArgumentNullException("password");
            }

            var uri = new Uri(ServiceDescriptor.Current[ServiceDescription.KeyNameAuthenticationUrlPOST], UriKind.Absolute);
            // Both values are percent-escaped so characters such as & or = cannot split the form
            // fields. For example, a password a&b is sent as userPwd=a%26b.
            var postData = string.Format("userName={0}&userPwd={1}", Uri.EscapeDataString(username), Uri.EscapeDataString(password));

            var loginRequest = System.Net.WebRequest.Create(uri) as HttpWebRequest;
            loginRequest.Method = "POST";
            loginRequest.Accept = ServiceDescriptor.Current[ServiceDescription.KeyNameAuthenticationAccept];
            // A fresh container per request collects the cookies the login server sets. Redirected
            // requests reuse it, and CreateAuthenticateCompletedEventArgs reads the session cookie
            // from it.
            loginRequest.CookieContainer = new CookieContainer();

            var userState = new AuthenticationRequestState { RequestId = requestId, Request = loginRequest, PostData = postData };
            loginRequest.BeginGetRequestStream(BeginGetRequestStream_Callback, userState);
            return requestId;
        }

        #endregion

        #region GET authentication

        /// <summary>
        ///  Authenticate using GET HTTP method.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private Guid Authenticate_GET(string username, string password)
        {
            Guid requestId = Guid.NewGuid();

            if ((String.IsNullOrEmpty(username)))
            {
                throw new ArgumentNullException("username");
            }

            if ((String.IsNullOrEmpty(password)))
            {
                throw new ArgumentNullException("password");
            }

            // The configured GET URL is a format template: {0} takes the escaped username and {1}
            // the escaped password.
            var loginRequest = System.Net.WebRequest.Create(new Uri(string.Format(ServiceDescriptor.Current[ServiceDescription.KeyNameAuthenticationUrlGET], Uri.EscapeDataString(username), Uri.EscapeDataString(password)), UriKind.Absolute)) as HttpWebRequest;
            loginRequest.Method = "GET";
            loginRequest.Accept = ServiceDescriptor.Current[ServiceDescription.KeyNameAuthenticationAccept];
            loginRequest.CookieContainer = new CookieContainer();

            var state = new AuthenticationRequestState { RequestId = requestId, Request = loginRequest };

            // No body is sent, so the response is requested directly, without the request-stream
            // step that POST uses.
            loginRequest.BeginGetResponse(this.BeginGetResponse_Callback, state);
            return requestId;
        }
        #endregion
    }
}

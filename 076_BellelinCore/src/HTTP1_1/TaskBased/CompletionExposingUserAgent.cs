/*
 * Wraps request execution so optional callbacks see each outcome, then hands the result or the
 * original exception on unchanged. Success gets the request and response, cancellation only the
 * request, and any other failure the request and its exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    public class CompletionExposingUserAgent : DecoratingUserAgent
    {
        #region Accessors

        private readonly Action<HttpRequest, HttpResponse> _OnSuccessCallback;
        protected virtual Action<HttpRequest, HttpResponse> OnSuccessCallback => this._OnSuccessCallback;

        private readonly Action<HttpRequest, Exception> _OnExceptionCallback;
        protected virtual Action<HttpRequest, Exception> OnExceptionCallback => this._OnExceptionCallback;
        
        private readonly Action<HttpRequest> _OnCanceledCallback;
        protected virtual Action<HttpRequest> OnCanceledCallback => this._OnCanceledCallback;

        #endregion


        #region Methods

        /// <summary>
        /// Each callback may be left null; a missing one is skipped for that outcome rather than
        /// raising an error.
        /// </summary>
        public CompletionExposingUserAgent(IHttpClient httpClient, Action<HttpRequest, HttpResponse> onSuccessCallback = null, Action<HttpRequest, Exception> onExceptionCallback = null, Action<HttpRequest> onCanceledBackup = null) : base(httpClient)
        {
            this._OnSuccessCallback = onSuccessCallback;
            this._OnExceptionCallback = onExceptionCallback;
            this._OnCanceledCallback = onCanceledBackup;
        }

        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            // The success callback runs inside the try, so if it throws, the exception callback
            // receives that exception and it is rethrown in place of the response.
            try 
            {
                HttpResponse response = await base.ExecuteRequest(request, token).ConfigureAwait(false);
                this.OnSuccessCallback?.Invoke(request, response);
                return response;
            }
            catch (TaskCanceledException) 
            {
                this.OnCanceledCallback?.Invoke(request);
                throw;
            }
            catch (Exception ex) 
            {
                this.OnExceptionCallback?.Invoke(request, ex);
                throw;
            }
        }

        #endregion
    }
}

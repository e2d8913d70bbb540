/*
 * Decorates an IHttpClient so each request and response is checked for misplaced headers. After
 * the inner hook runs for a request, every header whose HasMeaningInRequestMessage is false adds a
 * warning line; responses are checked the same way with HasMeaningInResponseMessage. All warnings
 * for one message go to the log service as a single string. Requests and responses are returned
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;

using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1.Framework;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    public class VerifyingUserAgent : DecoratingUserAgent
    {
        public VerifyingUserAgent(IHttpClient httpClient, ILogService<string> logService)
            : base(httpClient)
        {
            LogService = logService;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters")]
        protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, System.Nullable<System.Threading.CancellationToken> token)
        {
            StringBuilder logMessageBuilder = new StringBuilder();

            // The base hook runs first, so the check sees the request as the base returns it. A
            // null result or a null header list skips the check entirely.
            HttpRequest result = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(false);

            if (result?.Headers != null)
            {
                foreach (var httpHeader in result.Headers)
                {
                    if (httpHeader.HasMeaningInRequestMessage == false)
                    {
                        // Each warning line ends with a newline. For example, header X with value
                        // 1 gives "Warning: Irrelevant request header deteced: X:1".
                        logMessageBuilder.AppendFormat("Warning: Irrelevant request header deteced: {0}\n"
                            , string.Format("{0}:{1}", httpHeader.FieldName, httpHeader.FieldValue));
                    }
                }
            }

            string log = logMessageBuilder.ToString();
            // Makes at most one Log call per message, carrying all of its warning lines; nothing
            // is logged when there are none.
            if (string.IsNullOrEmpty(log) == false)
            {
                LogService.Log(log);
            }

            return result;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters")]
        protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, System.Nullable<System.Threading.CancellationToken> token)
        {
            StringBuilder logMessageBuilder = new StringBuilder();

            // As with requests, the base hook runs before the check, and the checked result is
            // what the caller receives.
            HttpResponse result = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);

            if (result?.Headers != null)
            {
                foreach (var httpHeader in result.Headers)
                {
                    if (httpHeader.HasMeaningInResponseMessage == false)
                    {
                        logMessageBuilder.AppendFormat("Warning: Irrelevant response header deteced: {0}\n"
                        , string.Format("{0}:{1}", httpHeader.FieldName, httpHeader.FieldValue));
                    }
                }
            }

            string log = logMessageBuilder.ToString();
            if (string.IsNullOrEmpty(log) == false)
            {
                LogService.Log(log);
            }

            return result;
        }

        /// <summary>
        /// Set only by the constructor and never checked for null. A null service is only
        /// dereferenced once a warning has to be logged.
        /// </summary>
        protected ILogService<string> LogService { get; private set; }
    }
}

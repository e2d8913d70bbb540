/*
 * Adjusts each outgoing request after the base preprocessing. It adds a Cache-Control header with
 * no-cache and no-store unless one is already present. For the device registrations and recording
 * quota endpoints, when the query contains accountID, it also appends network type and at-home
 * query parameters if they are missing.
 */
using Selberio.Core;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
    public class BTAUserAgent : DecoratingUserAgent
    {
        public BTAUserAgent(IHttpClient httpClient)
            : base(httpClient)
        {

        }

        protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
        {
            var returnValue = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(false);
            if (returnValue != null)
            {
                if (returnValue.GetHeader<CacheControlRequestHeader>() == null)
                {
                    var header = new CacheControlRequestHeader()
                    {
                        NoCache = true,
                        NoStore = true,
                    };
                    returnValue.Headers.Add(header);
                }

                // The URI checks and the added query parameters use the passed request, while the
                // Cache-Control header goes on the request returned by the base.
                if (request.Uri.ToString().Contains("broker/bta/getDeviceRegistrations") ||
                    request.Uri.ToString().Contains("broker/bta/getRecordingQuota"))
                {
                    if (request.Uri.Query.Contains("accountID"))
                    {
                        // The query is captured before either parameter is added, so both Contains
                        // checks see the original query. Each check is a plain substring test on
                        // the whole query string.
                        var query = request.Uri.Query;
                        if (!query.Contains("fn_NwType"))
                        {
                            // fn_NwType is set to the Wifi connection's name and fn_AtHome to the
                            // AtHome location's name.
                            request.Uri = request.Uri.AddQueryParam("fn_NwType",
                                NetworkConnection.Wifi.Name);
                        }

                        if (!query.Contains("fn_AtHome"))
                        {
                            request.Uri = request.Uri.AddQueryParam("fn_AtHome",
                                NetworkLocation.AtHome.Name);
                        }
                    }
                }
            }

            return returnValue;
        }
    }
}

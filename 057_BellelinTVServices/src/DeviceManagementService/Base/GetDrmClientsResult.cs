/*
 * Result carrying the HTTP responses plus two separate settable collections, DRM clients and clear
 * clients; both stay null until a caller assigns them.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetDrmClientsResult : HttpBaseResult, IGetDrmClientsResult
    {
        public GetDrmClientsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IDrmClient> DrmClients
        {
            get; set;
        }

        public ICollection<IClearClient> ClearClients
        {
            get; set;
        }
    }
}

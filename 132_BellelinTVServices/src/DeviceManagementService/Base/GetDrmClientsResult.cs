/*
 * Result carrying the HTTP responses of a call and two independent settable collections, one of
 * DRM clients and one of clear clients; each is null until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetDrmClientsResult : HttpBaseResult, IGetDrmClientsResult
    {
        public GetDrmClientsResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IDrmClient> DrmClients
        {
            get;
            set;
        }

        public ICollection<IClearClient> ClearClients
        {
            get;
            set;
        }
    }
}

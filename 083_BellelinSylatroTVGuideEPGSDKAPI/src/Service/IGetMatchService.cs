/*
 * Match lookup contract marked Obsolete in favour of IGetEventService, so code that references it
 * gets an obsolete warning. GetMatch has the same signature shape as GetEvent.
 */
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service
{
    [Obsolete("15/07/2020 superseded by IGetEventService")]
    public interface IGetMatchService
    {
        Task<IResponseModel> GetMatch(RequestModel requestModel, CancellationToken? cancellationToken = null);
    }
}

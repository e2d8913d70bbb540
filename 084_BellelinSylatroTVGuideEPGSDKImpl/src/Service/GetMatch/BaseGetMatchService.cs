/*
 * Base for get-match services: the explicit IGetMatchService.GetMatch passes its request and
 * optional token straight to a protected abstract GetMatch that subclasses override.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.UriExtensions;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http;
using ModelsV2 = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetMatch
{
    internal abstract class BaseGetMatchService : IGetMatchService
    {
        protected BaseGetMatchService() { //Here empty constructor for base class
        }

        protected abstract Task<IResponseModel> GetMatch(RequestModel requestModel,CancellationToken? cancellationToken);

        /// <summary>
        /// Being explicit, this member can be reached only through an IGetMatchService reference.
        /// It adds no checks, so null handling is up to the override.
        /// </summary>
        Task<IResponseModel> IGetMatchService.GetMatch(RequestModel requestModel, CancellationToken? cancellationToken)
        {
            return GetMatch(requestModel, cancellationToken);
        }
    }
}

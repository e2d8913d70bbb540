using ModelsV2 = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using System.Threading.Tasks;
using System;
using System.Threading;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetMatch
{
    //bridging API from a class that depends on an external IService to the appropriate API that should be exposed by the outer-most facade implementation.
    internal class BridgingGetMatchService : BaseGetMatchService
    {

        /// <summary>
        /// A null service is rejected here, so GetMatch never has to check for it.
        /// </summary>
        public BridgingGetMatchService( GetMatchService getMatchService) : base()
        {
            if (getMatchService == null)
                throw new ArgumentNullException(nameof(getMatchService));
            GetMatchService = getMatchService;
        }

        /// <summary>
        /// Set once in the constructor and never reassigned.
        /// </summary>
        protected GetMatchService GetMatchService { get; }
        /// <summary>
        /// Returns the inner task without awaiting it, so exceptions and cancellation reach the
        /// caller unchanged.
        /// </summary>
        protected override Task<IResponseModel> GetMatch(RequestModel requestModel,CancellationToken? cancellationToken)
        {
            return GetMatchService.GetMatch(requestModel, cancellationToken);
        }
    }
}

/*
 * Global data decorator that routes all five operations through
 * Intervention.TryPerformOperationWithIntervention. Each operation gets its own optional
 * intervention handler and uses the wrapped service's matching method as the operation to perform.
 * Every handler is set once in the constructor, so any subset of operations can have a handler;
 * the others still make the helper call, with a null handler. Generic arguments are written out on
 * each call and name the request and result types that both the handler and the method group must
 * match.
 */
using System.Threading.Tasks;
using System.Threading;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningGlobalDataService : DecoratingGlobalDataService
    {
        #region Constructors
        /// <summary>
        /// The handlers are positional optional parameters, in the order server list, categories,
        /// channels, details, global data. Pass them by name to set a later one alone.
        /// </summary>
        public InterveningGlobalDataService(
            IGlobalDataService decoratedObject,
            IInterventionHandler<GetServerListRequestParameters, GetServerListResult> getServerListHandler = null,
            IInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult> getCategoriesHandler = null,
            IInterventionHandler<GetChannelsRequestParameters, GetChannelsResult> getChannelsHandler = null,
            IInterventionHandler<GetDetailsRequestParameters, GetDetailsResult> getDetailsHandler = null,
            IInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult> getGlobalDataHandler = null)
            : base(decoratedObject)
        {
            // These writes go to the backing fields of get-only virtual properties. A subclass
            // that overrides a property getter replaces the handler read on each call.
            GetServerListHandler = getServerListHandler;
            GetCategoriesHandler = getCategoriesHandler;
            GetChannelsHandler = getChannelsHandler;
            GetDetailsHandler = getDetailsHandler;
            GetGlobalDataHandler = getGlobalDataHandler;
        }
        #endregion Constructors

        #region DecoratingGlobalDataService
        #region ServerList
        /// <summary>
        /// The handler is read anew on each call, not cached, so the value used is whatever the
        /// getter returns at that moment.
        /// </summary>
        protected virtual IInterventionHandler<GetServerListRequestParameters, GetServerListResult> GetServerListHandler { get; }

        protected override Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            // The method group converts to a delegate bound to whatever instance DecoratedObject
            // returns now. Since that property is not virtual, the base. qualifier reaches the
            // same property.
            return Intervention.TryPerformOperationWithIntervention<
            GetServerListRequestParameters,
            GetServerListResult>(
                requestParameters,
                GetServerListHandler,
                base.DecoratedObject.GetServerList,
                token);
        }
        #endregion ServerList

        #region Category
        protected virtual IInterventionHandler<GetCategoriesRequestParameters, GetCategoriesResult> GetCategoriesHandler { get; }

        protected override Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention<
            GetCategoriesRequestParameters,
            GetCategoriesResult>(
                requestParameters,
                GetCategoriesHandler,
                base.DecoratedObject.GetCategories,
                token);
        }
        #endregion Category

        #region Channel
        protected virtual IInterventionHandler<GetChannelsRequestParameters, GetChannelsResult> GetChannelsHandler { get; }

        protected override Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention<
            GetChannelsRequestParameters,
            GetChannelsResult>(
                requestParameters,
                GetChannelsHandler,
                base.DecoratedObject.GetChannels,
                token);
        }
        #endregion Channel

        #region Detail
        protected virtual IInterventionHandler<GetDetailsRequestParameters, GetDetailsResult> GetDetailsHandler { get; }

        protected override Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention<
            GetDetailsRequestParameters,
            GetDetailsResult>(
                requestParameters,
                GetDetailsHandler,
                base.DecoratedObject.GetDetails,
                token);
        }
        #endregion Detail

        #region GlobalData
        protected virtual IInterventionHandler<GetGlobalDataRequestParameters, GetGlobalDataResult> GetGlobalDataHandler { get; }

        /// <summary>
        /// The token is passed to the helper as the nullable value received, with no default put in
        /// its place.
        /// </summary>
        protected override Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention<
            GetGlobalDataRequestParameters,
            GetGlobalDataResult>(
                requestParameters,
                GetGlobalDataHandler,
                base.DecoratedObject.GetGlobalData,
                token);
        }
        #endregion GlobalData
        #endregion DecoratingGlobalDataService
    }
}

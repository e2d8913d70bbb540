/*
 * Adds optional intervention to the five global data operations of a wrapped IGlobalDataService.
 * Each override sends three things through Intervention.TryPerformOperationWithIntervention: the
 * request parameters, the handler given for that operation, and an adapted delegate to the
 * matching method of the inherited DecoratedObject. The decorated service is the only target that
 * delegate reaches. Handlers are fixed at construction, and any of them may be left null.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
#region Intervening version
    public class InterveningGlobalDataService : DecoratingGlobalDataService
    {
        /// <summary>
        /// The wrapped service goes to the base constructor. Each of the five handlers defaults to
        /// null, so a caller can intervene on a subset: for example, passing only
        /// getServerListHandler leaves the other four operations with a null handler.
        /// </summary>
        public InterveningGlobalDataService(IGlobalDataService decoratedObject
                                                , IInterventionHandler<GetServerListRequestParameters
                                                    , GetServerListResult> getServerListHandler = null
                                                , IInterventionHandler<GetCategoriesRequestParameters
                                                    , GetCategoriesResult> getCategoriesHandler = null
                                                , IInterventionHandler<GetChannelsRequestParameters
                                                    , GetChannelsResult> getChannelsHandler = null
                                                , IInterventionHandler<GetDetailsRequestParameters
                                                    , GetDetailsResult> getDetailsHandler = null
                                                , IInterventionHandler<GetGlobalDataRequestParameters
                                                    , GetGlobalDataResult> getGlobalDataHandler = null) 
            : base(decoratedObject)
        {
            GetServerListHandler = getServerListHandler;
            GetCategoriesHandler = getCategoriesHandler;
            GetChannelsHandler = getChannelsHandler;
            GetDetailsHandler = getDetailsHandler;
            GetGlobalDataHandler = getGlobalDataHandler;
        }

        /// <summary>
        /// Virtual with no setter, so a subclass can supply a handler by overriding the property.
        /// Every GetServerList call uses that override, because the property is read per call.
        /// </summary>
        protected virtual IInterventionHandler<GetServerListRequestParameters
            , GetServerListResult> GetServerListHandler { get; }

        protected virtual IInterventionHandler<GetCategoriesRequestParameters
            , GetCategoriesResult> GetCategoriesHandler { get; }

        protected virtual IInterventionHandler<GetChannelsRequestParameters
            , GetChannelsResult> GetChannelsHandler { get; }

        protected virtual IInterventionHandler<GetDetailsRequestParameters
            , GetDetailsResult> GetDetailsHandler { get; }

        protected virtual IInterventionHandler<GetGlobalDataRequestParameters
            , GetGlobalDataResult> GetGlobalDataHandler { get; }

        
        /// <summary>
        /// DecoratedObject is evaluated when the call is made, so the delegate targets whatever the
        /// inherited property returns at that moment. base.GetServerList is not invoked.
        /// </summary>
        protected override Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetServerListHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetServerList));
        }

        protected override Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetCategoriesHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetCategories));
        }

        protected override Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetChannelsHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetChannels));
        }

        protected override Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetDetailsHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetDetails));
        }

        /// <summary>
        /// Same shape as the four operations above, with GetGlobalDataHandler as the handler. A
        /// null handler is passed along unchanged.
        /// </summary>
        protected override Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetGlobalDataHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetGlobalData));
        }
    }
    #endregion
}

/*
 * Wraps another IGlobalDataService and, by default, passes every one of the five operations to it
 * unchanged. It serves as a pass-through base for decorators: a subclass overrides only the
 * operations it wants to change, and the rest keep forwarding. The wrapped object is also
 * published through IDecoratorPattern<IGlobalDataService>.DecoratedObject, so code holding the
 * decorator can reach the inner service. Decorators can be nested, since the wrapped object may
 * itself be another decorator.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingGlobalDataService : BaseGlobalDataService, Bellelin.Core.IDecoratorPattern<Bellelin.BTA.Services.TaskBased.IGlobalDataService>
    {
        public DecoratingGlobalDataService(BTA.Services.TaskBased.IGlobalDataService decoratedObject)
        {
            // Null is rejected so the forwarding overrides can always call DecoratedObject.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #region BaseGlobalDataService

        protected override Task<BTA.Services.TaskBased.GetServerListResult> GetServerList(BTA.Services.GetServerListRequestParameters requestParameters)
        {
            return DecoratedObject.GetServerList(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetCategoriesResult> GetCategories(BTA.Services.GetCategoriesRequestParameters requestParameters)
        {
            return DecoratedObject.GetCategories(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetChannelsResult> GetChannels(BTA.Services.GetChannelsRequestParameters requestParameters)
        {
            return DecoratedObject.GetChannels(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetDetailsResult> GetDetails(BTA.Services.GetDetailsRequestParameters requestParameters)
        {
            return DecoratedObject.GetDetails(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetGlobalDataResult> GetGlobalData(BTA.Services.GetGlobalDataRequestParameters requestParameters)
        {
            return DecoratedObject.GetGlobalData(requestParameters);
        }

        #endregion

        #region IDecoratorPattern

        protected virtual BTA.Services.TaskBased.IGlobalDataService DecoratedObject { get; }

        /// <summary>
        /// Returns the same object as the protected property, so a subclass that overrides
        /// DecoratedObject changes what both of them report.
        /// </summary>
        BTA.Services.TaskBased.IGlobalDataService Core.IDecoratorPattern<BTA.Services.TaskBased.IGlobalDataService>.DecoratedObject
        {
            get { return DecoratedObject; }
        }

        #endregion
    }
}

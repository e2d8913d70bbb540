/*
 * Base for decorators of the global data service. It holds another IGlobalDataService and by
 * default forwards all five operations to it, returning its tasks as they are. Subclasses override
 * only the operations they alter and rely on forwarding for the rest. The wrapped object is also
 * published through an explicit IDecorator member, which returns the same instance as the
 * protected property.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class DecoratingGlobalDataService : BaseGlobalDataService, IDecorator<IGlobalDataService>
    { 
        #region Constructors
        /// <summary>
        /// Null is rejected here, so every forwarding method can dereference DecoratedObject
        /// without a check.
        /// </summary>
        public DecoratingGlobalDataService(IGlobalDataService decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
        #endregion Constructors

        #region GlobalDataService
        /// <summary>
        /// This protected property shares its name with the explicit IDecorator member. The
        /// explicit member is visible only through the interface, so inside the class the name
        /// resolves to this property.
        /// </summary>
        protected IGlobalDataService DecoratedObject { get; }
        #endregion GlobalDataService

        #region IGlobalDataService
        #region ServerList
        /// <summary>
        /// If DecoratedObject is itself a base global data service, this call enters its explicit
        /// interface member and then its own protected override.
        /// </summary>
        protected override Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedObject.GetServerList(requestParameters, token);
        }
        #endregion ServerList

        #region Category
        protected override Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedObject.GetCategories(requestParameters, token);
        }
        #endregion Category

        #region Channel
        protected override Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedObject.GetChannels(requestParameters, token);
        }
        #endregion Channel

        #region Detail
        protected override Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedObject.GetDetails(requestParameters, token);
        }
        #endregion Detail

        #region GlobalData
        protected override Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedObject.GetGlobalData(requestParameters, token);
        }
        #endregion GlobalData
        #endregion IGlobalDataService

        #region IDecorator<IGlobalDataService>
        IGlobalDataService IDecorator<IGlobalDataService>.DecoratedObject
        {
            get { return DecoratedObject; }
        }
        #endregion IDecorator<IGlobalDataService>
    }
}

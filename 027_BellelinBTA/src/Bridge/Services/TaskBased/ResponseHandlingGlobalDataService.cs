/*
 * Decorates another IGlobalDataService so that each call is started through an IHandlerInjector
 * instead of being made directly. Each of the five interface members passes StartAndInjectHandler
 * two things: the decorated object's matching method as a delegate and the caller's request
 * parameters. Each also gives three type arguments: the result type, the request parameter type
 * and the HTTP response type for that operation. Both dependencies are null-checked and assigned
 * only in the constructor, so later calls use them without checks. Since the class also implements
 * IGlobalDataService, it can wrap a bridge or another decorator.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.Core;
    using Bellelin.Core.BridgePattern;
    using System;
    using System.Threading.Tasks;
    using Services = Bellelin.BTA.Services;
    using BTATask = Bellelin.BTA.Services.TaskBased;

    /// <summary>
    /// Handles Responses of <see cref="IGlobalDataService"/>.
    /// </summary>
    public class ResponseHandlingGlobalDataService : IDecoratorPattern<IGlobalDataService>, IGlobalDataService
    {
        #region Inherited Members

        /// <summary>
        /// The wrapped <see cref="IGlobalDataService"/>.
        /// </summary>
        public virtual IGlobalDataService DecoratedObject { get; private set; }

        /// <summary>
        /// The <see cref="IHandlerInjector"/> used to handle Responses.
        /// </summary>
        public virtual IHandlerInjector HandlerInjector { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseHandlingGlobalDataService"/> class.
        /// </summary>
        /// <param name="decoratedObject">
        /// The <see cref="IGlobalDataService"/> decorated instance.
        /// </param>
        /// <param name="handlerInjector">
        /// The <see cref="IHandlerInjector"/> instance.
        /// </param>
        public ResponseHandlingGlobalDataService(IGlobalDataService decoratedObject, IHandlerInjector handlerInjector)
        {
            // A null wrapped service is rejected here with ArgumentNullException, so the method
            // groups below never bind to a null target.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The same check applies to the injector, which every interface member dereferences.
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        #endregion

        #region IGlobalDataService Methods

        /// <see cref="IGlobalDataService.GetCategories(GetCategoriesRequestParameters)"/>
        Task<BTATask.GetCategoriesResult> IGlobalDataService.GetCategories(GetCategoriesRequestParameters requestParameters)
        {
            // DecoratedObject.GetCategories is read from the virtual property on each call, so a
            // subclass that overrides DecoratedObject changes which service is invoked. The third
            // type argument names the response type for this operation.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetCategoriesResult, GetCategoriesRequestParameters, BTAHttpResponseGetCategories>(
                DecoratedObject.GetCategories,
                requestParameters
            );
        }

        /// <see cref="IGlobalDataService.GetChannels(GetChannelsRequestParameters)"/>
        Task<BTATask.GetChannelsResult> IGlobalDataService.GetChannels(GetChannelsRequestParameters requestParameters)
        {
            // For channels, the response type argument is BTAHttpResponseGetChannels_v410, which
            // does not follow the naming of the other operations.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetChannelsResult, GetChannelsRequestParameters, BTAHttpResponseGetChannels_v410>(
                DecoratedObject.GetChannels,
                requestParameters
            );
        }

        /// <see cref="IGlobalDataService.GetDetails(GetDetailsRequestParameters)"/>
        Task<BTATask.GetDetailsResult> IGlobalDataService.GetDetails(GetDetailsRequestParameters requestParameters)
        {
            // Details use the same three-argument form, with BTAHttpResponseGetDetails as the
            // response type.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetDetailsResult, GetDetailsRequestParameters, BTAHttpResponseGetDetails>(
                DecoratedObject.GetDetails,
                requestParameters
            );
        }

        /// <see cref="IGlobalDataService.GetGlobalData(GetGlobalDataRequestParameters)"/>
        Task<BTATask.GetGlobalDataResult> IGlobalDataService.GetGlobalData(GetGlobalDataRequestParameters requestParameters)
        {
            // Global data is forwarded the same way, with BTAHttpResponseGetGlobalData as the
            // response type.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetGlobalDataResult, GetGlobalDataRequestParameters, BTAHttpResponseGetGlobalData>(
                DecoratedObject.GetGlobalData,
                requestParameters
            );
        }

        /// <see cref="IGlobalDataService.GetServerList(GetServerListRequestParameters)"/>
        Task<BTATask.GetServerListResult> IGlobalDataService.GetServerList(GetServerListRequestParameters requestParameters)
        {
            // No cancellation token is passed to StartAndInjectHandler here, in line with the
            // IGlobalDataService members, which take only request parameters.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetServerListResult, GetServerListRequestParameters, BTAHttpResponseGetServerList>
                (
                    DecoratedObject.GetServerList,
                    requestParameters
                );
        }

        #endregion
    }
}

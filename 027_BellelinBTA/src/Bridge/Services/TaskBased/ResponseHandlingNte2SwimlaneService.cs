namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.Core;
    using Bellelin.Core.BridgePattern;
    using System;
    using System.Threading.Tasks;
    using BTATask = Bellelin.BTA.Services.TaskBased;

    /// <summary>
    /// Handles Responses of <see cref="INte2SwimlaneService"/>.
    /// </summary>
    public class ResponseHandlingNte2SwimlaneService : IDecoratorPattern<INte2SwimlaneService>, INte2SwimlaneService
    {
        #region Inherited Members

        /// <summary>
        /// The wrapped <see cref="INte2SwimlaneService"/>.
        /// </summary>
        public virtual INte2SwimlaneService DecoratedObject { get; private set; }

        /// <summary>
        /// The <see cref="IHandlerInjector"/> used to handle Responses.
        /// </summary>
        public virtual IHandlerInjector HandlerInjector { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseHandlingNte2SwimlaneService"/> class.
        /// </summary>
        /// <param name="decoratedObject">
        /// The <see cref="INte2SwimlaneService"/> decorated instance.
        /// </param>
        /// <param name="handlerInjector">
        /// The <see cref="IHandlerInjector"/> instance.
        /// </param>
        public ResponseHandlingNte2SwimlaneService(INte2SwimlaneService decoratedObject, IHandlerInjector handlerInjector)
        {
            // A null argument throws at once, so the method below can call through without checks.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The setter is private, so this assignment is the only place the injector is set.
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        #endregion

        #region INte2SwimlaneService Methods

        /// <see cref="INte2SwimlaneService.GetNte2Swimlane(BTA.Services.TaskBased.GetNte2SwimlaneRequestParameters)"/>
        public Task<BTATask.GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
        {
            // The injector receives the wrapped method and the parameters and returns its own
            // task, which carries the handler for BTAHttpResponseGetNte2Swimlane.
            return HandlerInjector.StartAndInjectHandler<BTATask.GetNte2SwimlaneResult, GetNte2SwimlaneRequestParameters, BTAHttpResponseGetNte2Swimlane>
                (
                    DecoratedObject.GetNte2Swimlane,
                    requestParameters
               );
        }

        #endregion
    }
}

/*
 * Decorates an IShowCaseService so its single GetShowCase operation is started through
 * IHandlerInjector.StartAndInjectHandler, with BTAHttpResponseGetShowCase as the response type,
 * instead of being called on the wrapped service directly.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class ResponseHandlingShowCaseService : IDecoratorPattern<IShowCaseService>, IShowCaseService
    {


        /// <summary>
        /// Set once in the constructor; virtual, so a subclass can supply a different wrapped
        /// service.
        /// </summary>
        public virtual IShowCaseService DecoratedObject { get; private set; }


        public virtual IHandlerInjector HandlerInjector { get; private set; }

 
        /// <summary>
        /// Either null argument throws ArgumentNullException.
        /// </summary>
        public ResponseHandlingShowCaseService(IShowCaseService decoratedObject, IHandlerInjector handlerInjector)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        #region IShowCaseService Members

        /// <summary>
        /// This operation has no cancellation token, so only the method group and request
        /// parameters reach the injector.
        /// </summary>
        Task<GetShowCaseResult> IShowCaseService.GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            return HandlerInjector.StartAndInjectHandler<GetShowCaseResult, GetShowCaseRequestParameters, BTAHttpResponseGetShowCase>(DecoratedObject.GetShowCase, requestParameters);
        }
        #endregion
    }
}

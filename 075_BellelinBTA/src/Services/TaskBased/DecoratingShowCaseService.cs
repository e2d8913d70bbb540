/*
 * Abstract decorator for IShowCaseService that keeps the wrapped service, rejects null at
 * construction, and by default forwards GetShowCase to it. The protected DecoratedObject property
 * and the explicit IDecorator<IShowCaseService>.DecoratedObject member return the same instance;
 * the latter serves callers that only see the decorator interface.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    public abstract class DecoratingShowCaseService : BaseShowCaseService, IDecorator<IShowCaseService>
    {
        public DecoratingShowCaseService(IShowCaseService decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        protected override Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            return DecoratedObject.GetShowCase(requestParameters);
        }

        protected IShowCaseService DecoratedObject { get; }

        IShowCaseService IDecorator<IShowCaseService>.DecoratedObject => DecoratedObject;
    }
}

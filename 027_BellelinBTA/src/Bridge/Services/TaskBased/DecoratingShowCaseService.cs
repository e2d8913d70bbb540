/*
 * Pass-through decorator for IShowCaseService: GetShowCase is forwarded to the wrapped service.
 * That service must be non-null and is exposed through
 * IDecoratorPattern<IShowCaseService>.DecoratedObject for code that needs the inner instance.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingShowCaseService : BaseShowCaseService, Bellelin.Core.IDecoratorPattern<IShowCaseService>
    {
        public DecoratingShowCaseService(IShowCaseService decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #region BaseShowCaseService

        protected override Task<BTA.Services.TaskBased.GetShowCaseResult> GetShowCase(BTA.Services.GetShowCaseRequestParameters requestParameters)
        {
            return DecoratedObject.GetShowCase(requestParameters);
        }

        #endregion

        #region IDecoratorPattern

        protected virtual IShowCaseService DecoratedObject { get; }

        /// <summary>
        /// Returns the protected property, so a subclass that overrides DecoratedObject changes
        /// what this member reports as well.
        /// </summary>
        IShowCaseService Bellelin.Core.IDecoratorPattern<IShowCaseService>.DecoratedObject
        {
            get { return DecoratedObject; }
        }

        #endregion
    }
}

/*
 * Wraps another IAutoConfigService, forwarding AutoConfig with its parameters and token, and
 * exposes the wrapped service through IDecoratorPattern.
 */
using Bellelin.BTA.Services;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingAutoConfigService : BaseAutoConfigService, IDecoratorPattern<IAutoConfigService>
    {
        public DecoratingAutoConfigService(IAutoConfigService decoratedObject)
        {
            DecoratedObject = decoratedObject
                ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
        /// <summary>
        /// Two members share the name DecoratedObject: this protected virtual property and the
        /// explicit interface property below, which returns it. An override therefore changes both.
        /// </summary>
        protected virtual IAutoConfigService DecoratedObject
        {
            get;
        }

        protected override Task<BTA.Services.TaskBased.AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return DecoratedObject.AutoConfig(requestParameters, cancellationToken);
        }
       IAutoConfigService IDecoratorPattern<IAutoConfigService>.DecoratedObject => DecoratedObject;
    }
}

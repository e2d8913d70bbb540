using Bellelin.BTA.Services.TaskBased;
using System;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;
using System.Threading;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side base for <see cref="ILastSearchesService"/> as defined by the Bridge SDK.
    /// </para>
    /// </summary>
    public class DecoratingLastSearchesService : BaseLastSearchesService, IDecoratorPattern<ILastSearchesService>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decoratedObject"></param>
        public DecoratingLastSearchesService(ILastSearchesService decoratedObject)
        {
            // The decorated object is required and cannot be null. The same virtual property backs
            // both GetLastSearches and the explicit IDecoratorPattern member, so overriding it
            // redirects both. The cancellation token is passed to the inner service without any
            // change.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// <para>
        /// <see cref="ILastSearchesService.GetLastSearches(LastSearchesRequestParameters, CancellationToken?)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null) => DecoratedObject.GetLastSearches(requestParameters, cancellationToken);

        /// <summary>
        /// <see cref="IDecoratorPattern{ILastSearchesService}.DecoratedObject"/>
        /// </summary>
        ILastSearchesService IDecoratorPattern<ILastSearchesService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// Decorated object, this is the server side of <see cref="ILastSearchesService"/>.
        /// </summary>
        protected virtual ILastSearchesService DecoratedObject { get; }
    }
}

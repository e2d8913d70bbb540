/*
 * Defines a template base that exposes protected abstract read and write operations for last
 * viewed stream positions through explicit ILastViewedPositionProvider and
 * ILastViewedPositionStorage implementations. It also defines a decorator base that forwards each
 * operation and each event subscription to wrapped storage and provider objects. Callers go
 * through the interfaces, whose explicit members route to the protected methods that subclasses
 * override. A decorator subclass can call base to reach the wrapped instance and add its own work
 * around the result. Storage and provider are held as separate references, so they may be one
 * object or two.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Subclasses supply behaviour only through the protected abstract members. The interface
    /// members are explicit, so outside code must hold the object as one of the two interfaces to
    /// reach them.
    /// </summary>
    public abstract class LastViewedPositionStorageProviderBase : ILastViewedPositionProvider,
                                                                  ILastViewedPositionStorage
    {
        protected abstract Task<IDomainModelResult<IStreamPosition>> ClearLastViewedPositions(StreamType streamType, IEnumerable<String> id, CancellationToken? cancellationToken);

        protected abstract Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position, CancellationToken? cancellationToken);

        protected abstract Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken);

        protected abstract Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(StreamType streamType, String id, CancellationToken? cancellationToken);

        protected abstract Task<IDomainModelResult<IList<IStreamPosition>>> GetLastViewedPositions(CancellationToken? cancellationToken);

        /// <summary>
        /// Virtual so that a derived class can redirect subscriptions somewhere other than this
        /// object's own handler list.
        /// </summary>
        public virtual event EventHandler<LastViewedPositionChangedEventArgs> LastViewedPositionChanged;

        protected virtual void RaiseLastViewedPositionChanged(LastViewedPositionChangedEventArgs eventArgs)
        {
            LastViewedPositionChanged?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// The storage interface carries no cancellation token, so writes reach the protected
        /// methods with CancellationToken.None.
        /// </summary>
        Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionStorage.ClearLastViewedPositions(StreamType streamType, IEnumerable<String> id)
        {
            return ClearLastViewedPositions(streamType, id, CancellationToken.None);
        }

        Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionStorage.SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position)
        {
            return SetLastViewedPosition(model, position, CancellationToken.None);
        }

        /// <summary>
        /// Read calls pass the caller's nullable token through unchanged.
        /// </summary>
        Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionProvider.GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken)
        {
            return GetLastViewedPosition(obj, cancellationToken);
        }

        Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionProvider.GetLastViewedPosition(StreamType streamType, String id, CancellationToken? cancellationToken)
        {
            return GetLastViewedPosition(streamType, id, cancellationToken);
        }

        Task<IDomainModelResult<IList<IStreamPosition>>> ILastViewedPositionProvider.GetLastViewedPositions(CancellationToken? cancellationToken)
        {
            return GetLastViewedPositions(cancellationToken);
        }
    }

    /// <summary>
    /// Base for wrappers that add behaviour around another storage and provider. Every protected
    /// member forwards to the wrapped object, so a subclass overrides only what it changes and
    /// calls base to reach the inner result.
    /// </summary>
    public abstract class LastViewedPositionStorageProviderDecorator : LastViewedPositionStorageProviderBase,
                                                                       IDecorator<ILastViewedPositionStorage>,
                                                                       IDecorator<ILastViewedPositionProvider>
    {
        /// <summary>
        /// Both wrapped objects are required, and a null for either throws ArgumentNullException
        /// during construction.
        /// </summary>
        protected LastViewedPositionStorageProviderDecorator(ILastViewedPositionStorage decoratedStorage, ILastViewedPositionProvider decoratedProvider)
        {
            DecoratedStorage = decoratedStorage ?? throw new ArgumentNullException(nameof(decoratedStorage));
            DecoratedProvider = decoratedProvider ?? throw new ArgumentNullException(nameof(decoratedProvider));
        }

        protected virtual ILastViewedPositionStorage DecoratedStorage { get; }

        protected virtual ILastViewedPositionProvider DecoratedProvider { get; }

        /// <summary>
        /// Exposed through IDecorator so that code holding the outer object can reach the wrapped
        /// ones.
        /// </summary>
        ILastViewedPositionStorage IDecorator<ILastViewedPositionStorage>.DecoratedObject
        {
            get { return DecoratedStorage; }
        }

        ILastViewedPositionProvider IDecorator<ILastViewedPositionProvider>.DecoratedObject
        {
            get { return DecoratedProvider; }
        }

        /// <summary>
        /// Handlers are added to and removed from the wrapped storage rather than kept on this
        /// object. Subscribers of the wrapper therefore receive whatever events the wrapped storage
        /// raises.
        /// </summary>
        public override event EventHandler<LastViewedPositionChangedEventArgs> LastViewedPositionChanged
        {
            add
            {
                DecoratedStorage.LastViewedPositionChanged += value;
            }
            remove
            {
                DecoratedStorage.LastViewedPositionChanged -= value;
            }
        }

        /// <summary>
        /// The wrapped storage call takes no token, so cancellationToken is not forwarded here or
        /// in SetLastViewedPosition.
        /// </summary>
        protected override Task<IDomainModelResult<IStreamPosition>> ClearLastViewedPositions(StreamType streamType, IEnumerable<String> id, CancellationToken? cancellationToken)
        {
            return DecoratedStorage.ClearLastViewedPositions(streamType, id);
        }

        /// <summary>
        /// Reads go to the provider reference, while clear and set go to the storage reference.
        /// </summary>
        protected override Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken)
        {
            return DecoratedProvider.GetLastViewedPosition(obj, cancellationToken);
        }

        protected override Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(StreamType streamType, String id, CancellationToken? cancellationToken)
        {
            return DecoratedProvider.GetLastViewedPosition(streamType, id, cancellationToken);
        }

        protected override Task<IDomainModelResult<IList<IStreamPosition>>> GetLastViewedPositions(CancellationToken? cancellationToken)
        {
            return DecoratedProvider.GetLastViewedPositions(cancellationToken);
        }

        protected override Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position, CancellationToken? cancellationToken)
        {
            return DecoratedStorage.SetLastViewedPosition(model, position);
        }
    }
}

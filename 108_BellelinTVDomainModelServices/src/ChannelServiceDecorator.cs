/*
 * Wraps another IChannelService and, by default, forwards each operation to it unchanged, so a
 * subclass overrides only the calls it wants to alter and inherits plain pass-through for the
 * rest. The wrapped service is fixed at construction and cannot be null afterwards. Each call
 * travels from the public interface into ChannelServiceBase's dispatch, then to an override here,
 * and on to the wrapped service's interface members. If the wrapped service is itself a
 * ChannelServiceBase, the chain repeats one layer deeper, so decorators can be stacked.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
   /// <summary>
   /// Defines the base class for a decorator of a channel service
   /// </summary>
   /// <id>ChannelServiceDecoratorClass</id>
   /// <context>Decorator pattern</context>
   public abstract class ChannelServiceDecorator : ChannelServiceBase, IDecorator<IChannelService>
   {
      #region Methods
      #region Public Methods
      #region Constructors
      /// <summary>
      /// The constructor rejects a null service by throwing ArgumentNullException before any
      /// assignment. That guarantees every forwarding call below has a target.
      /// </summary>
      public ChannelServiceDecorator( IChannelService decoratedObject )
      {
         this.DecoratedObject = ( decoratedObject ?? throw new ArgumentNullException( "decoratedObject" ) );
      }
      #endregion Constructors
      #endregion Public Methods
      #region Protected Methods
      #region Getters/Setters
      /// <summary>
      /// This is a get-only auto-property, so it can be assigned only in the constructor. The
      /// wrapped instance stays the same for the decorator's whole lifetime.
      /// </summary>
      protected IChannelService DecoratedObject { get; }
      /// <summary>
      /// The explicit IDecorator implementation exposes the same wrapped instance to code holding
      /// an IDecorator reference, while on the class itself the property stays protected.
      /// </summary>
      IChannelService IDecorator<IChannelService>.DecoratedObject
      {
         get { return this.DecoratedObject; }
      }
      #endregion Getters/Setters
      #region Protected Methods
      /// <summary>
      /// Each override calls the wrapped service through its IChannelService interface, so the call
      /// is the public entry point of the inner service. A subclass that overrides this member can
      /// still reach the default pass-through with `base.GetChannel(...)`.
      /// </summary>
      protected override Task<IDomainModelResult<IChannel>> GetChannel( string id, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannel( id, cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetChannel( string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannel( id, includeInformation, cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetChannel( IAccount account, string id, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannel( account, id, cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetChannel( IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannel( account, id, includeInformation, cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannels( cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannels( includeInformation, cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( IAccount account, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannels( account, cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannels( account, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The identifier sequence and flag are handed to the wrapped service untouched. A decorator
      /// that needs to filter or inspect identifiers must override this member and may enumerate
      /// the sequence itself.
      /// </summary>
      protected override Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels( IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetChannels( account, channelIdentifiers, includeInformation, cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel( CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetLastViewedChannel( cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel( ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetLastViewedChannel( includeInformation, cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel( IAccount account, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetLastViewedChannel( account, cancellationToken );
      }
      protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetLastViewedChannel( account, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The user-channel calls pass through with the same argument order the interface declares,
      /// so no overload is remapped on the way down.
      /// </summary>
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetUserChannels( cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetUserChannels( includeInformation, cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( IAccount account, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetUserChannels( account, cancellationToken );
      }
      protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.GetUserChannels( account, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The setter passes the wrapped service's result straight back. Any decorator that needs to
      /// observe the new last-viewed channel has to override this member and await the inner task
      /// itself.
      /// </summary>
      protected override Task<IDomainModelResult> SetLastViewedChannel( IChannel channel, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.SetLastViewedChannel( channel, cancellationToken );
      }
      /// <summary>
      /// Both setter overloads forward independently. Overriding one does not affect the other, so
      /// a decorator must override both to cover every way of setting the last viewed channel.
      /// </summary>
      protected override Task<IDomainModelResult> SetLastViewedChannel( IAccount account, IChannel channel, CancellationToken? cancellationToken )
      {
         return this.DecoratedObject.SetLastViewedChannel( account, channel, cancellationToken );
      }
      #endregion Protected Methods
      #endregion Protected Methods
      #endregion Methods
   }
}

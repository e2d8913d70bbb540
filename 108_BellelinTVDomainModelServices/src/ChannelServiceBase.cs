/*
 * Routes every public IChannelService call to a matching protected abstract overload, so the
 * public surface stays fixed and subclasses only fill in behaviour. Each explicit interface member
 * passes its arguments through unchanged, in the same order, and returns the subclass's task as
 * is. Nothing is checked, awaited, cached or shared between calls, so the class holds no state of
 * its own. A caller must reach these operations through an IChannelService reference, because on
 * the class itself they are protected.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
   /// <summary>
   /// Defines the base class for a decorator of a channel service
   /// </summary>
   /// <id>ChannelServiceBaseClass</id>
   /// <context>Decorator pattern</context>
   public abstract class ChannelServiceBase : IChannelService
   {
      #region Methods
      #region Abstract Methods
      /// <summary>
      /// Subclasses supply every channel operation here. The overloads come in a grid, with or
      /// without an IAccount and with or without a ChannelContextFlag, and each takes a nullable
      /// CancellationToken that is handed on exactly as received, null included.
      /// </summary>
      protected abstract Task<IDomainModelResult<IChannel>> GetChannel( string id, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<IChannel>> GetChannel( IAccount account, string id, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<IChannel>> GetChannel( string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<IChannel>> GetChannel( IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( IAccount account, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetChannels( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      /// <summary>
      /// This is the one overload that takes an explicit set of ChannelIdentifier values. It yields
      /// an IEnumerable instead of an ICollection, and it exists only in the account-plus-flag
      /// form, so there is no shorter variant to forward to.
      /// </summary>
      protected abstract Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels( IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      /// <summary>
      /// The last-viewed getters follow the same four-way account and flag grid as GetChannel. They
      /// return a single IChannel result, not a collection.
      /// </summary>
      protected abstract Task<IDomainModelResult<IChannel>> GetLastViewedChannel( CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<IChannel>> GetLastViewedChannel( IAccount account, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<IChannel>> GetLastViewedChannel( ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<IChannel>> GetLastViewedChannel( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      /// <summary>
      /// The user-channel getters mirror the GetChannels grid and return an ICollection. They have
      /// no identifier-list variant.
      /// </summary>
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( IAccount account, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken );
      /// <summary>
      /// The setters return the non-generic IDomainModelResult, so they report an outcome without a
      /// value. They come only with and without an account and take no ChannelContextFlag.
      /// </summary>
      protected abstract Task<IDomainModelResult> SetLastViewedChannel( IChannel channel, CancellationToken? cancellationToken );
      protected abstract Task<IDomainModelResult> SetLastViewedChannel( IAccount account, IChannel channel, CancellationToken? cancellationToken );
      #endregion Abstract Methods
      #endregion Methods
      #region IChannelService
      /// <summary>
      /// Inside an explicit implementation, `this.GetChannel` cannot bind to the explicit member
      /// itself, so the call resolves to the protected abstract overload with the same parameters.
      /// Rewriting it as a call through an IChannelService cast would call this same member again
      /// and recurse without end.
      /// </summary>
      Task<IDomainModelResult<IChannel>> IChannelService.GetChannel( string id, CancellationToken? cancellationToken )
      {
         // The task is returned without being awaited. An exception that the override throws
         // before it produces a task therefore reaches the caller directly instead of being stored
         // in the task.
         return this.GetChannel( id, cancellationToken );
      }
      Task<IDomainModelResult<IChannel>> IChannelService.GetChannel( IAccount account, string id, CancellationToken? cancellationToken )
      {
         return this.GetChannel( account, id, cancellationToken );
      }
      Task<IDomainModelResult<IChannel>> IChannelService.GetChannel( string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetChannel( id, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The account comes first and the flag third here, matching the abstract signature, so the
      /// arguments map by position without reordering.
      /// </summary>
      Task<IDomainModelResult<IChannel>> IChannelService.GetChannel( IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetChannel( account, id, includeInformation, cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels( CancellationToken? cancellationToken )
      {
         return this.GetChannels( cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels( IAccount account, CancellationToken? cancellationToken )
      {
         return this.GetChannels( account, cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels( ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetChannels( includeInformation, cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetChannels( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetChannels( account, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The identifier sequence is passed on without being enumerated or copied. Whether and when
      /// it is read depends entirely on the subclass.
      /// </summary>
      Task<IDomainModelResult<IEnumerable<IChannel>>> IChannelService.GetChannels( IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetChannels( account, channelIdentifiers, includeInformation, cancellationToken );
      }
      Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel( CancellationToken? cancellationToken )
      {
         return this.GetLastViewedChannel( cancellationToken );
      }
      Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel( IAccount account, CancellationToken? cancellationToken )
      {
         return this.GetLastViewedChannel( account, cancellationToken );
      }
      Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel( ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetLastViewedChannel( includeInformation, cancellationToken );
      }
      Task<IDomainModelResult<IChannel>> IChannelService.GetLastViewedChannel( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetLastViewedChannel( account, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The user-channel overloads dispatch in the same way. Overload resolution picks the
      /// abstract member by the exact parameter list, so adding a new interface overload also needs
      /// a matching abstract member here.
      /// </summary>
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels( CancellationToken? cancellationToken )
      {
         return this.GetUserChannels( cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels( IAccount account, CancellationToken? cancellationToken )
      {
         return this.GetUserChannels( account, cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels( ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetUserChannels( includeInformation, cancellationToken );
      }
      Task<IDomainModelResult<ICollection<IChannel>>> IChannelService.GetUserChannels( IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken )
      {
         return this.GetUserChannels( account, includeInformation, cancellationToken );
      }
      /// <summary>
      /// The account-less setter forwards only the channel and token. The choice of account, if
      /// any, is left to the override.
      /// </summary>
      Task<IDomainModelResult> IChannelService.SetLastViewedChannel( IChannel channel, CancellationToken? cancellationToken )
      {
         return this.SetLastViewedChannel( channel, cancellationToken );
      }
      /// <summary>
      /// Here the account precedes the channel, in the same order as the abstract member.
      /// </summary>
      Task<IDomainModelResult> IChannelService.SetLastViewedChannel( IAccount account, IChannel channel, CancellationToken? cancellationToken )
      {
         return this.SetLastViewedChannel( account, channel, cancellationToken );
      }
      #endregion IChannelService
   }
}

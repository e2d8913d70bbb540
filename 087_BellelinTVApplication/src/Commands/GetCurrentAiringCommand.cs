/*
 * Fetches the current airing for one channel straight from the airing service on every call, with
 * no caching, under the same IGetCurrentAiringCommand interface as the cached variant.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{

   public class GetCurrentAiringCommand : BaseContextualCommand<IChannel, IAiring>, IGetCurrentAiringCommand
   {      
      
      #region Constructors

      public GetCurrentAiringCommand( IAiringService airingService ) { AiringService = airingService ?? throw new ArgumentNullException( nameof( airingService ) ); }
      
      #endregion

      #region Properties

      protected virtual IAiringService AiringService { get; }
      
      #endregion
      
      #region Protected methods

      /// <summary>
      /// A null channel makes the command non-executable.
      /// </summary>
      protected override bool CanExecute( IChannel input ) { return input != null; }
      /// <summary>
      /// The service response is unwrapped to its Result. The cancellation token is not passed to
      /// the service.
      /// </summary>
      protected async override Task< IAiring > Execute( IChannel input, CancellationToken? cancellationToken = null ) { return ( await AiringService.GetCurrentAiring( input ).ConfigureAwait(false) ).Result; }
      
      #endregion
      }
         
}

/*
 * Plays a set of VODs for the current user. CanExecute checks that the parameters carry a player
 * and a VOD collection. Execute passes them to a new PlayVODsForUser use case built with the
 * account provider, the user provider and the VOD-to-playable-item converter.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.UseCases.PlayVODsForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class PlayVODsCommand : IPlayVODsCommand
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }
    protected virtual IReadOnlyAccountProvider AccountProvider { get; }
    protected virtual IConverter<IVOD, IPlayableItem> VodToPlayableItemConverter { get; }

    public PlayVODsCommand(
      IReadOnlyUserProvider userProvider,

      IReadOnlyAccountProvider accountProvider,

      IConverter<IVOD, IPlayableItem> vodToPlayableItemConverter)
    {
      UserProvider = userProvider;

      AccountProvider = accountProvider;

      VodToPlayableItemConverter = vodToPlayableItemConverter;
    }

    #region ICommand<Parameters, Task<ResponseModel>>

    public bool CanExecute(Parameters parameters)
    {
      // All three values must be non-null. An empty VOD collection still passes, so its handling
      // is left to the use case.
      return parameters != null && parameters.Player != null && parameters.VODs != null;
    }

    public Task<ResponseModel> Execute(Parameters parameters)
    {
      if (!CanExecute(parameters))
      {
        throw new InvalidOperationException();
      }

      // The use case takes the account provider before the user provider, which is the reverse of
      // this command's own constructor order.
      return new PlayVODsForUser(AccountProvider, UserProvider, VodToPlayableItemConverter)
        .Execute(parameters);
    }

    #endregion
  }
}

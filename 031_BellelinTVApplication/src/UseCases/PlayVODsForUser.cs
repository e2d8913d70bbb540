/*
 * Plays a list of VODs on a player that supports multiple assets. It checks the inputs, fetches
 * the active account and current user together, stops the player, loads the converted items and
 * starts playback only if loading succeeds. Each step is chained through ContinueTask on one
 * TaskCompletionSource. The returned task completes when an inner callback calls TrySetResult,
 * with the account, the user and the player result of the last step reached.
 */
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Linq;
using IResult = Bellelin.Player.API.IResult;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class PlayVODsForUser
  {
    private readonly IReadOnlyUserProvider _UserProvider;
    private readonly IReadOnlyAccountProvider _AccountProvider;
    private readonly IConverter<IVOD, IPlayableItem> _VODToPlayableItemConverter;

    public PlayVODsForUser(IReadOnlyAccountProvider accountProvider, IReadOnlyUserProvider userProvider, IConverter<IVOD, IPlayableItem> vodToPlayableItemConverter)
    {
      _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
      _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
      _VODToPlayableItemConverter = vodToPlayableItemConverter ?? throw new ArgumentNullException(nameof(vodToPlayableItemConverter));
    }

    /// <summary>
    /// Execute is not async, so the checks below throw straight out of the call before any provider
    /// or player call starts, instead of producing a faulted task.
    /// </summary>
    public Task<ResponseModel> Execute(Parameters parameters)
    {
      if(parameters == null)
      {
        throw new ArgumentNullException(nameof(parameters));
      }

      if(parameters.VODs == null || parameters.VODs.Count == 0)
      {
        throw new ArgumentException(nameof(parameters.VODs));
      }

      if(parameters.Player == null)
      {
        throw new ArgumentNullException(nameof(parameters.Player));
      }

      // A player without multi-asset support is rejected because the whole list is handed to Add
      // in a single call.
      if (!parameters.Player.IsMultiAssetSupported)
      {
        throw new ArgumentException($"{nameof(parameters.Player)}.{nameof(parameters.Player.IsMultiAssetSupported)} false");
      }

      var tcs = new TaskCompletionSource<ResponseModel>();
      // Both requests start before anything waits on them, so they run concurrently; WhenAll below
      // combines them.
      var accountTask = _AccountProvider.GetActiveAccount();
      var userTask = _UserProvider.GetCurrentUser();

      tcs.ContinueTask(Task.WhenAll(accountTask, userTask), () =>
      {
        // The response is built before the player is stopped, so account and user are set
        // whichever branch later completes it.
        ResponseModel response = new ResponseModel { Account = accountTask.Result, User = userTask.Result };

        tcs.ContinueTask(parameters.Player.Stop(), () =>
        {
          // ToList converts every VOD once and keeps their order: three VODs give three playable
          // items in the same sequence for Add.
          IList<IPlayableItem> playableItems =
            parameters.VODs.Select(x => _VODToPlayableItemConverter.Convert(x)).ToList();

          Task<IResult> loadTask = parameters.Player.Add(playableItems);

          tcs.ContinueTask(loadTask, () =>
          {
            // On a failed load, Play is never called and the load result itself becomes the
            // response result.
            if (loadTask.Result.IsSuccessful)
            {
              Task<IResult> playTask = parameters.Player.Play();

              tcs.ContinueTask(playTask, () =>
              {
                // The play result is reported whether or not playback succeeded; only the load
                // step decides whether Play runs.
                response.Result = new DomainModelResult<IResult>(playTask.Result);

                tcs.TrySetResult(response);

              });
            }
            else
            {
              response.Result = new DomainModelResult<IResult>(loadTask.Result);

              tcs.TrySetResult(response);
            }
          });
        });

      });

      return tcs.Task;
    }

    public class ResponseModel : BaseResponseModel
    {
      public IUser User;
      public IAccount Account;
    }

    public class Parameters : IParameters
    {
      public Player.Player Player { get; set; }
      public IList<IVOD> VODs { get; set; }
    }
  }
}

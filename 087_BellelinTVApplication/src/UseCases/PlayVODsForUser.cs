/*
 * Replaces what a multi-asset player is playing with a list of VODs. After validating the
 * parameters, it loads the active account and the current user in parallel, stops the player,
 * converts each VOD to a playable item, adds them, and starts playback only if adding succeeded.
 * The response carries the account, the user and the result of the last player step taken. Unlike
 * the other use cases, exceptions are not caught here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using IResult = global::Bellelin.Player.API.IResult;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class PlayVODsForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly global::Bellelin.Core.Conversion.IConverter<IVOD, IPlayableItem> _VODToPlayableItemConverter;

        public PlayVODsForUser(
            IReadOnlyAccountProvider accountProvider,
            IValueProvider<IUser> userProvider,
            global::Bellelin.Core.Conversion.IConverter<IVOD, IPlayableItem> vodToPlayableItemConverter)
        {
            _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _VODToPlayableItemConverter = vodToPlayableItemConverter ?? throw new ArgumentNullException(nameof(vodToPlayableItemConverter));
        }

        public class ResponseModel : BaseResponseModel<IResult>
        {
            public IUser User;
            public IAccount Account;
        }

        public class Parameters : IParameters
        {
            public Bellelin.Player.Player Player { get; set; }
            public IList<IVOD> VODs { get; set; }
        }

        public async Task<ResponseModel> Execute(Parameters parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // A null or empty VOD list is rejected before any provider or player call. The
            // exception message is just the text VODs.
            if (parameters.VODs == null || parameters.VODs.Count == 0)
            {
                throw new ArgumentException(nameof(parameters.VODs));
            }

            if (parameters.Player == null)
            {
                throw new ArgumentNullException(nameof(parameters.Player));
            }

            if (!parameters.Player.IsMultiAssetSupported)
            {
                throw new ArgumentException("Player.IsMultiAssetSupported false");
            }

            // Both tasks are started before awaiting so the two lookups overlap. Reading Result
            // afterwards does not block because WhenAll has completed.
            Task<IAccount> accountTask = _AccountProvider.GetActiveAccount();
            Task<IUser> userTask = _UserProvider.GetValue();

            await Task.WhenAll(accountTask, userTask).ConfigureAwait(false);
            var responseModel = new ResponseModel()
            {
                Account = accountTask.Result,
                User = userTask.Result,
            };

            await parameters.Player.Stop().ConfigureAwait(false);
            // Select keeps the input order, so three VODs become three playable items in the same
            // order.
            List<IPlayableItem> items = parameters.VODs.Select(x => _VODToPlayableItemConverter.Convert(x)).ToList();
            IResult resultOfAdding = await parameters.Player.Add(items).ConfigureAwait(false);
            // If adding fails, Play is not called and the failed add result becomes the response
            // result. The player has already been stopped at that point.
            if (resultOfAdding.IsSuccessful)
            {
                IResult resutOfPlaying = await parameters.Player.Play().ConfigureAwait(false);
                responseModel.Result = new DomainModelResult<IResult>(resutOfPlaying);
            }
            else
            {
                responseModel.Result = new DomainModelResult<IResult>(resultOfAdding);
            }

            return responseModel;
        }
    }
}

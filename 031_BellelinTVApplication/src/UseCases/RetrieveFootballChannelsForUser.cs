/*
 * Loads the current user, then that user's channels, and returns only the football channels,
 * sorted by display number and then by name. The user lookup and the channel request run in
 * sequence through nested ContinueTask callbacks that complete one TaskCompletionSource. A failed
 * channel lookup returns early with its Error. A successful one is filtered, sorted and rewrapped
 * as an IList result, keeping the HTTP responses when the source is an HttpDomainModelResult.
 */
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
	public sealed class RetrieveFootballChannelsForUser
	{
		readonly IReadOnlyUserProvider _UserProvider;
		readonly IChannelService _ChannelService;

		public RetrieveFootballChannelsForUser(IReadOnlyUserProvider userProvider, IChannelService channelService)
		{
			_UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
			_ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
		}

		public Task<ResponseModel> Execute()
		{
			var tcs = new TaskCompletionSource<ResponseModel>();

			var userTask = _UserProvider.GetCurrentUser();

			tcs.ContinueTask(userTask, () =>
			{
				var currentUser = userTask.Result;

				var getUserChannelsTask = _ChannelService.GetUserChannels();

				tcs.ContinueTask(getUserChannelsTask, () =>
				{
					var responseResult = new ResponseModel()
					{
						User = currentUser,					
					};

					// The early return completes the source with the error and skips the
					// filtering, so the code below handles only successful results.
					if (!getUserChannelsTask.Result.IsSuccessful)
					{
						responseResult.Result = (getUserChannelsTask.Result as HttpDomainModelResult<System.Collections.Generic.ICollection<IChannel>>) == null ? new DomainModel.DomainModelResult<System.Collections.Generic.IList<IChannel>>(getUserChannelsTask.Result.Error) :
							new DomainModel.HttpDomainModelResult<System.Collections.Generic.IList<IChannel>>(getUserChannelsTask.Result.Error, (getUserChannelsTask.Result as HttpDomainModelResult<System.Collections.Generic.ICollection<IChannel>>).HttpResponses.ToArray());
						tcs.TrySetResult(responseResult);
						// Without this return, the success path would run after the source is
						// already completed, and its TrySetResult would do nothing.
						return;
					}

					// A null channel collection yields a null list, and channels without a display
					// number sort first.
					var sortedList = getUserChannelsTask.Result.Result?.ToList().Where(channel => channel.SubTypeOfChannel == ChannelSubType.Football)?.OrderBy(channel => channel.UsersTVDisplayNumber).ThenBy(channel => channel.Name)?.ToList();
                    // Filtering runs before sorting. A user with a non-null channel collection but
                    // no football channels therefore gets an empty list, not null.
                    responseResult.Result = (getUserChannelsTask.Result as HttpDomainModelResult<System.Collections.Generic.ICollection<IChannel>>) == null ? new DomainModel.DomainModelResult<System.Collections.Generic.IList<IChannel>>(sortedList) :
                        new DomainModel.HttpDomainModelResult<System.Collections.Generic.IList<IChannel>>(sortedList, (getUserChannelsTask.Result as HttpDomainModelResult<System.Collections.Generic.ICollection<IChannel>>).HttpResponses.ToArray());

                    tcs.TrySetResult(responseResult);
				});
			});

			return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, System.Collections.Generic.IList<IChannel>>();
		}

		public class ResponseModel : BaseResponseModel<System.Collections.Generic.IList<IChannel>>
		{
			public DomainModel.IUser User { get; set; }
		}
	}
}

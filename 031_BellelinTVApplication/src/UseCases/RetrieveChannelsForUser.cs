/*
 * Loads the current user, then that user's channels, and returns the channels sorted by display
 * number and then by name. The two steps run in sequence through nested ContinueTask callbacks,
 * and the inner one ends with TrySetResult on a shared TaskCompletionSource. The channel service
 * returns an ICollection result, but the response carries an IList. So the callback builds a new
 * result object instead of passing the service's one on, and keeps the HTTP responses when the
 * source is an HttpDomainModelResult.
 */
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModelServices;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveChannelsForUser
    {
        readonly IReadOnlyUserProvider _UserProvider;
        readonly IChannelService _ChannelService;

        public RetrieveChannelsForUser(IReadOnlyUserProvider userProvider, IChannelService channelService)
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

                    if (getUserChannelsTask.Result.IsSuccessful)
                    {
                        // A null Result gives a null list instead of an exception. The display
                        // number is nullable, so channels without one sort first. Ties break on
                        // Name: two channels numbered 5, named B and A, come out as A, B.
                        var sortedList = getUserChannelsTask.Result.Result?.ToList()?.OrderBy(channel => channel.UsersTVDisplayNumber).ThenBy(channel => channel.Name)?.ToList();
                        // The as-cast picks the wrapper. A source that is not an
                        // HttpDomainModelResult gives a plain DomainModelResult. Otherwise the new
                        // HttpDomainModelResult gets an array copy of the source's HttpResponses.
                        responseResult.Result = (getUserChannelsTask.Result as DomainModel.HttpDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IChannel>>) == null ? new DomainModel.DomainModelResult<System.Collections.Generic.IList<DomainModel.IChannel>>(sortedList) :
                            new DomainModel.HttpDomainModelResult<System.Collections.Generic.IList<DomainModel.IChannel>>(sortedList, (getUserChannelsTask.Result as DomainModel.HttpDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IChannel>>).HttpResponses.ToArray());
                    }
                    else
                    {
                        // A failed lookup passes its Error on in the same kind of wrapper, so
                        // callers still see the HTTP responses alongside the failure.
                        responseResult.Result = (getUserChannelsTask.Result as DomainModel.HttpDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IChannel>>) == null ? new DomainModel.DomainModelResult<System.Collections.Generic.IList<DomainModel.IChannel>>(getUserChannelsTask.Result.Error) :
                            new DomainModel.HttpDomainModelResult<System.Collections.Generic.IList<DomainModel.IChannel>>(getUserChannelsTask.Result.Error, (getUserChannelsTask.Result as DomainModel.HttpDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IChannel>>).HttpResponses.ToArray());
                    }

                    tcs.TrySetResult(responseResult);
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, System.Collections.Generic.IList<DomainModel.IChannel>>();
        }

        public class ResponseModel : BaseResponseModel<System.Collections.Generic.IList<DomainModel.IChannel>>
        {
            public DomainModel.IUser User { get; set; }
        }
    }
}

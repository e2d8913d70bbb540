/*
 * Loads the current user and that user's channels, then returns the channels sorted by the user's
 * TV display number and then by name. A successful or failed collection result is rewrapped as a
 * list result. The HTTP response history is kept when the service returned an
 * HttpDomainModelResult. Any exception in the sequence is turned into a result by
 * WebExceptionToResult instead of escaping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
	public sealed class RetrieveChannelsForUser
	{
		private readonly IValueProvider<IUser> _UserProvider;
		private readonly IChannelService _ChannelService;


		public RetrieveChannelsForUser(IValueProvider<IUser> userProvider, IChannelService channelService)
		{
			_UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
			_ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
		}

        /// <summary>
        /// Execute the RetrieveChannelsForUser usecase to fetch channels for given user
        /// </summary>
        /// <param name="cancellationToken">CancellationToken for service timeout</param>
        /// <returns>Returns ResponseModel instance</returns>
        public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
		{
			var responseModel = new ResponseModel();

			try
			{
				var user = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

				// User is assigned only after this call, so if the channel service throws, the
				// response carries no user.
				var result = await _ChannelService.GetUserChannels(null).ConfigureAwait(false);
				responseModel.User = user;
				if (result.IsSuccessful)
				{
					// If the result holds null, the null-conditional skips the whole chain and a
					// successful result with null channels is built. Example: channels numbered 5
					// "B", 2 "C" and 2 "A" come out as 2 "A", 2 "C", 5 "B".
					var channels = result.Result?.ToList()
						.OrderBy(channel => channel.UsersTVDisplayNumber)
						.ThenBy(channel => channel.Name)
						.ToList();
					// The cast to the interface gives both branches of the conditional a common
					// type.
					responseModel.Result = result is HttpDomainModelResult<ICollection<IChannel>> httpResult ?
						(IDomainModelResult<IList<IChannel>>)new HttpDomainModelResult<IList<IChannel>>(channels, httpResult.HttpResponses.ToArray()) :
						new DomainModelResult<IList<IChannel>>(channels);
				}
				else
				{
					responseModel.Result = result is HttpDomainModelResult<ICollection<IChannel>> httpResult ?
						(IDomainModelResult<IList<IChannel>>)new HttpDomainModelResult<IList<IChannel>>(result.Error, httpResult.HttpResponses.ToArray()):
						new DomainModelResult<IList<IChannel>>(result.Error);
				}
			}
			catch (Exception ex)
			{
				responseModel.Result = ex.WebExceptionToResult<IList<IChannel>>();
			}
			return responseModel;
		}

		public class ResponseModel : BaseResponseModel<IList<IChannel>>
		{
			public IUser User { get; set; }
		}
	}
}

/*
 * Loads the current user and that user's channels, keeps only the football channels, and returns
 * them sorted by display number and then by name. A failed channel result returns early, with its
 * error rewrapped as a list result. Thrown exceptions are converted by WebExceptionToResult. On
 * both the failure and success paths, the HTTP response history is carried over when the service
 * returned an HttpDomainModelResult. The user is stored before the channel call, so it is present
 * even when the channel step fails.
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
	public sealed class RetrieveFootballChannelsForUser
	{
		private readonly IValueProvider<IUser> _UserProvider;
		private readonly IChannelService _ChannelService;


		public RetrieveFootballChannelsForUser(IValueProvider<IUser> userProvider, IChannelService channelService)
		{
			_UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
			_ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
		}

        /// <summary>
        /// Execute the RetrieveFootballChannelsForUser usecase to fetch the football channels for given user
        /// </summary>
        /// <param name="cancellationToken">CancellationToken for service timeout</param>
        /// <returns>Returns ResponseModel instance</returns>
        public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
		{
			var responseModel = new ResponseModel();

			try
			{
				var user = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
				responseModel.User = user;

				var result = await _ChannelService.GetUserChannels(null).ConfigureAwait(false);
				if (!result.IsSuccessful)
				{
					responseModel.Result = result is HttpDomainModelResult<ICollection<IChannel>> failedHttpResult ?
						(IDomainModelResult<IList<IChannel>>)new HttpDomainModelResult<IList<IChannel>>(result.Error, failedHttpResult.HttpResponses.ToArray()) :
						new DomainModelResult<IList<IChannel>>(result.Error);
					return responseModel;
				}
				// Filtering happens before sorting, so non-football channels never affect the
				// order. A null collection makes channels null, and no matches gives an empty
				// list. Example: football channels numbered 7 "X" and 3 "Y" come out as 3 "Y", 7
				// "X".
				var channels = result.Result?.ToList()
					.Where(channel => channel.SubTypeOfChannel == ChannelSubType.Football)
					.OrderBy(channel => channel.UsersTVDisplayNumber)
					.ThenBy(channel => channel.Name)
					.ToList();

				responseModel.Result = result is HttpDomainModelResult<ICollection<IChannel>> httpResult ?
					(IDomainModelResult<IList<IChannel>>)new HttpDomainModelResult<IList<IChannel>>(channels, httpResult.HttpResponses.ToArray()) :
					new DomainModelResult<IList<IChannel>>(channels);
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

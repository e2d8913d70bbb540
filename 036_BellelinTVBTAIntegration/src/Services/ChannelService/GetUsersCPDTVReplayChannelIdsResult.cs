/*
 * Turns a channel reply and an account-info reply into the list of CPDTV replay channel ids, using
 * both the subscriptions and the account info to pick them. Any error in either reply takes the
 * place of the list.
 */
namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
	public class GetUsersCPDTVReplayChannelIdsResult : TV.Services.ChannelService.Base.GetUsersCPDTVReplayChannelIdsResult
	{
		#region Constructors

		/// <summary>
		/// Both HTTP responses go to the base, so the result keeps the transport details of both
		/// calls.
		/// </summary>
		protected internal GetUsersCPDTVReplayChannelIdsResult(BTA.Services.TaskBased.GetChannelsResult channelsResult, BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult )
		: base(channelsResult.Response.HttpResponse, accountInfoResult.Response.HttpResponse )
		{
			if (channelsResult == null) { throw new System.ArgumentNullException(nameof(channelsResult)); }

			// The channel reply's error is looked at first; an account-info error fills
			// Error otherwise, so the conversion only runs when both replies are valid.
			Error = ConvertToError(channelsResult) ?? Converters.ConverterFactory.ErrorConverter.Convert(accountInfoResult.Response?.Error);

			if (Error == null)
			{
				UsersCPDTVReplayChannelIds = ConvertValidResponse(channelsResult, accountInfoResult );
			}
		}

		/// <summary>
		/// Error-only result with no HTTP responses attached.
		/// </summary>
		protected internal GetUsersCPDTVReplayChannelIdsResult(TV.DataModel.Error error) : base() => Error = error;

		#endregion Constructors

		#region Protected Methods

		/// <summary>
		/// Uses null-conditional access, so a reply with no Response gives the converter a null
		/// error.
		/// </summary>
		protected virtual TV.DataModel.Error ConvertToError(BTA.Services.TaskBased.GetChannelsResult result) => Converters.ConverterFactory.ErrorConverter.Convert(result.Response?.Error);

		/// <summary>
		/// The converter receives three inputs: channels, channel subscriptions and the account
		/// info; any of them becomes null when its reply body is missing.
		/// </summary>
		protected virtual System.Collections.Generic.ICollection<string> ConvertValidResponse(BTA.Services.TaskBased.GetChannelsResult channelsResult, BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult ) => BTAModelvsComponentModelConverter.ConvertToUsersCPDTVReplayChannelIds(channelsResult.Response?.BTAResponse?.Channels, channelsResult.Response?.BTAResponse?.ChannelSubscriptions, accountInfoResult.Response?.BTAResponse?.AccountInfo);

		#endregion Protected Methods
	}
}

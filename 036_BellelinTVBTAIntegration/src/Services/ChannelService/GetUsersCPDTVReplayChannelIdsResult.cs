namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
	/// <summary>
	/// Replay channel ids; needs both the channel reply and the account info.
	/// </summary>
	public class GetUsersCPDTVReplayChannelIdsResult : TV.Services.ChannelService.Base.GetUsersCPDTVReplayChannelIdsResult
	{
		#region Constructors

		/// <summary>
		/// Both arguments are dereferenced in the base call before any check, and accountInfoResult
		/// is never null-checked.
		/// </summary>
		protected internal GetUsersCPDTVReplayChannelIdsResult(BTA.Services.TaskBased.GetChannelsResult channelsResult, BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult )
		: base(channelsResult.Response.HttpResponse, accountInfoResult.Response.HttpResponse )
		{
			if (channelsResult == null) { throw new System.ArgumentNullException(nameof(channelsResult)); }

			// Only the channel reply's error is looked at; an account-info error does not fill
			// Error, and the account info then reaches the conversion as null.
			Error = ConvertToError(channelsResult);

			if (Error == null)
			{
				UsersCPDTVReplayChannelIds = ConvertValidResponse(channelsResult, accountInfoResult );
			}
		}

		protected internal GetUsersCPDTVReplayChannelIdsResult(TV.DataModel.Error error) : base() => Error = error;

		#endregion Constructors

		#region Protected Methods

		protected virtual TV.DataModel.Error ConvertToError(BTA.Services.TaskBased.GetChannelsResult result) => Converters.ConverterFactory.ErrorConverter.Convert(result.Response?.Error);

		protected virtual System.Collections.Generic.ICollection<string> ConvertValidResponse(BTA.Services.TaskBased.GetChannelsResult channelsResult, BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult ) => BTAModelvsComponentModelConverter.ConvertToUsersCPDTVReplayChannelIds(channelsResult.Response?.BTAResponse?.Channels, channelsResult.Response?.BTAResponse?.ChannelSubscriptions, accountInfoResult.Response?.BTAResponse?.AccountInfo);

		#endregion Protected Methods
	}
}

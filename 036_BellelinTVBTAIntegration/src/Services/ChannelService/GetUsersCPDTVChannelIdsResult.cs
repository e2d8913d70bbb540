/*
 * Turns a bridge channel reply into the list of CPDTV channel ids, or into an error when the reply
 * carries one.
 */
namespace Bellelin.TV.BTAIntegration.Services.ChannelService
{
	public class GetUsersCPDTVChannelIdsResult : TV.Services.ChannelService.Base.GetUsersCPDTVChannelIdsResult
	{
		#region Constructors

		protected internal GetUsersCPDTVChannelIdsResult(BTA.Services.TaskBased.GetChannelsResult result) : base(result.Response.HttpResponse)
		{
			if (result == null)
			{
				throw new System.ArgumentNullException(nameof(result));
			}

			// The error is converted first; when it is not null the id list is never built and
			// UsersCPDTVChannelIds keeps its default.
			Error = ConvertToError(result);

			if (Error == null)
			{
				UsersCPDTVChannelIds = ConvertValidResponse(result);
			}
		}

		/// <summary>
		/// Builds a result that carries only an error, with no HTTP response given to the base.
		/// </summary>
		protected internal GetUsersCPDTVChannelIdsResult(TV.DataModel.Error error) : base() => Error = error;

		#endregion Constructors

		#region Protected Methods

		protected virtual TV.DataModel.Error ConvertToError(BTA.Services.TaskBased.GetChannelsResult result) => Converters.ConverterFactory.ErrorConverter.Convert(result.Response.Error);

		/// <summary>
		/// The null-conditional chain passes null channels or subscriptions to the converter when
		/// the reply body is missing, rather than throwing here.
		/// </summary>
		protected virtual System.Collections.Generic.ICollection<string> ConvertValidResponse(BTA.Services.TaskBased.GetChannelsResult result) => BTAModelvsComponentModelConverter.ConvertToUsersCPDTVChannelIds(result.Response?.BTAResponse?.Channels, result.Response?.BTAResponse?.ChannelSubscriptions);

		#endregion Protected Methods
	}
}

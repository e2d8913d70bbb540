namespace Bellelin.TV.CDNIntegration.Services
{
	using Core.HTTP1_1;
	using System;
	using System.Collections.Generic;
	using TV.DataModel;
	using TV.Services;
	using TV.Services.AiringService;
	using TVCDN.SDK.Model;

	/// <summary>
	/// The next replayable airing.
	/// </summary>
	public class GetNextReplayableAiringResult
		: HttpBaseResult, IGetNextReplayableAiringResult
	{
		/// <summary>
		/// Creates a result with no error; the airing properties stay null until the caller sets
		/// them.
		/// </summary>
		public GetNextReplayableAiringResult(params HttpResponse[] httpResponses)
			: base(httpResponses)
		{
		}

		/// <summary>
		/// Creates a failed result; the error is stored alongside the responses that were received.
		/// </summary>
		public GetNextReplayableAiringResult(Error error, params HttpResponse[] httpResponses)
			: base(httpResponses)
		{
			Error = error;
		}

		/// <summary>
		/// The airings that were not replayable.
		/// </summary>
		public ICollection<IAiringDataModel> SkippedAirings { get; set; }

		/// <summary>
		/// The airing that is replayable.
		/// </summary>
		public IAiringDataModel NextReplayableAiring { get; set; }

		/// <summary>
		/// Left null unless the caller sets it.
		/// </summary>
		public string Version { get; set; }
	}

	/// <summary>
	/// The previous replayable airing.
	/// </summary>
	public class GetPreviousReplayableAiringResult
		: HttpBaseResult, IGetPreviousReplayableAiringResult
	{
		/// <summary>
		/// Creates a result with no error; the airing properties stay null until the caller sets
		/// them.
		/// </summary>
		public GetPreviousReplayableAiringResult(params HttpResponse[] httpResponses)
			: base(httpResponses)
		{
		}

		/// <summary>
		/// Creates a failed result; the error is stored alongside the responses that were received.
		/// </summary>
		public GetPreviousReplayableAiringResult(Error error, params HttpResponse[] httpResponses)
			: base(httpResponses)
		{
			Error = error;
		}

		/// <summary>
		/// The airing that is replayable.
		/// </summary>
		public IAiringDataModel PreviousReplayableAiring { get; set; }

		/// <summary>
		/// The airings that were not replayable.
		/// </summary>
		public ICollection<IAiringDataModel> SkippedAirings { get; set; }

		/// <summary>
		/// Left null unless the caller sets it.
		/// </summary>
		public string Version { get; set; }
	}
}

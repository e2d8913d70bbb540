/*
 * Builds streaming session objects of five kinds from one start-watch result, each carrying the
 * unique id from the result's BTA response. Every conversion is an explicit interface
 * implementation, so a caller picks the session kind by converting through the matching IConverter
 * interface, since all five share the same source type. Each conversion returns null for a null
 * source. Otherwise it returns a new session whose only value set here is that id.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class StreamingSessionConverter : IConverter<BTA.Services.StartWatchResult, ChannelStreamingSession>, IConverter<BTA.Services.StartWatchResult, AiringStreamingSession>, IConverter<BTA.Services.StartWatchResult, RecordingStreamingSession>, IConverter<BTA.Services.StartWatchResult, VODStreamingSession>, IConverter<BTA.Services.StartWatchResult, VODVariantStreamingSession>
	{
		/// <summary>
		/// Only source itself is null-checked. Response and BTAResponse are read directly, so
		/// either being null throws a NullReferenceException.
		/// </summary>
		ChannelStreamingSession IConverter<BTA.Services.StartWatchResult, ChannelStreamingSession>.Convert(BTA.Services.StartWatchResult source)
		{
			if (source is null)
			{
				return null;
			}
			ChannelStreamingSession session = new ChannelStreamingSession();
			session.SetId(source.Response.BTAResponse.UniqueId);
			return session;
		}

		AiringStreamingSession IConverter<BTA.Services.StartWatchResult, AiringStreamingSession>.Convert(BTA.Services.StartWatchResult source)
		{
			if (source is null)
			{
				return null;
			}
			AiringStreamingSession session = new AiringStreamingSession();
			session.SetId(source.Response.BTAResponse.UniqueId);
			return session;
		}

		RecordingStreamingSession IConverter<BTA.Services.StartWatchResult, RecordingStreamingSession>.Convert(BTA.Services.StartWatchResult source)
		{
			if (source is null)
			{
				return null;
			}
			RecordingStreamingSession session = new RecordingStreamingSession();
			session.SetId(source.Response.BTAResponse.UniqueId);
			return session;
		}

		VODStreamingSession IConverter<BTA.Services.StartWatchResult, VODStreamingSession>.Convert(BTA.Services.StartWatchResult source)
		{
			if (source is null)
			{
				return null;
			}
			VODStreamingSession session = new VODStreamingSession();
			session.SetId(source.Response.BTAResponse.UniqueId);
			return session;
		}

		/// <summary>
		/// Routes to the protected virtual Convert below, so a subclass can change how this one
		/// session kind is built.
		/// </summary>
		VODVariantStreamingSession IConverter<BTA.Services.StartWatchResult, VODVariantStreamingSession>.Convert(BTA.Services.StartWatchResult source)
		{
			return Convert(source);
		}

		protected virtual VODVariantStreamingSession Convert(BTA.Services.StartWatchResult source)
		{
			if (source is null)
			{
				return null;
			}
			VODVariantStreamingSession session = new VODVariantStreamingSession();
			session.SetId(source.Response.BTAResponse.UniqueId);
			return session;
		}
	}
}

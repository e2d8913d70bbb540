using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Converts a <see cref="IStreamingSession"/> to a <see cref="StreamingSession"/>.
	/// </summary>
	public class DomainStreamingSessionToModelStreamingSessionConverter : IConverter<IStreamingSession, Messages.Model.StreamingSession>
	{
		#region Construction

		/// <summary>
		/// Constructs a <see cref="DomainStreamingSessionToModelStreamingSessionConverter"/>.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Using inherited art to build extra arts.")]
		public DomainStreamingSessionToModelStreamingSessionConverter(
			IConverter<IAiring, Messages.Model.Airing> domainAiringToMessageAiringConverter,
			IConverter<IChannel, Messages.Model.Channel> domainChannelToMessageChannelConverter,
			IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
		{
			// All three converters are required up front, so Convert never has to check them for
			// null.
			_DomainAiringToMessageAiringConverter =
					 domainAiringToMessageAiringConverter
				?? throw new ArgumentNullException("domainAiringToMessageAiringConverter");
			_DomainChannelToMessageChannelConverter =
					 domainChannelToMessageChannelConverter
				?? throw new ArgumentNullException("domainChannelToMessageChannelConverter");
			_DomainRecordingToMessageRecordingConverter =
					 domainRecordingToMessageRecordingConverter
				?? throw new ArgumentNullException("domainRecordingToMessageRecordingConverter");
		}

		#endregion

		#region IConverter

		/// <summary>
		/// Converts a <see cref="IStreamingSession"/> to a <see cref="StreamingSession"/>.
		/// </summary>
		/// <param name="source">The <see cref="IStreamingSession"/> to convert.</param>
		/// <returns>The <see cref="StreamingSession"/> corresponding to the <see cref="IStreamingSession"/>.</returns>
		Messages.Model.StreamingSession IConverter<IStreamingSession, Messages.Model.StreamingSession>.Convert(IStreamingSession source)
		{
			return Convert(source);
		}

		/// <summary>
		/// Converts a <see cref="IStreamingSession"/> to a <see cref="StreamingSession"/>.
		/// </summary>
		/// <param name="source">The <see cref="IStreamingSession"/> to convert.</param>
		/// <returns>The <see cref="StreamingSession"/> corresponding to the <see cref="IStreamingSession"/>.</returns>
		protected virtual Messages.Model.StreamingSession Convert(IStreamingSession source)
		{
			Messages.Model.StreamingSession result = null;

			// The checks run in this order: channel, then airing, then recording. An object that
			// implements more than one of these interfaces is mapped by the first match only.
			if (source is IChannelStreamingSession)
			{
				IChannelStreamingSession sourceChannelFeed = source as IChannelStreamingSession;
				// Id and Uri are copied by CreateStreamingSession; only the kind-specific payload
				// is set in each branch.
				result = this.CreateStreamingSession<Messages.Model.ChannelStreamingSession>(sourceChannelFeed);
				(result as Messages.Model.ChannelStreamingSession).Channel = _DomainChannelToMessageChannelConverter.Convert(sourceChannelFeed.Channel);
			}
			else if (source is IAiringStreamingSession)
			{
				IAiringStreamingSession sourceAiringFeed = source as IAiringStreamingSession;
				result = this.CreateStreamingSession<Messages.Model.AiringStreamingSession>(sourceAiringFeed);
				(result as Messages.Model.AiringStreamingSession).Airing = _DomainAiringToMessageAiringConverter.Convert(sourceAiringFeed.Airing);
			}
			else if (source is IRecordingStreamingSession)
			{
				IRecordingStreamingSession sourceRecordingFeed = source as IRecordingStreamingSession;
				result = this.CreateStreamingSession<Messages.Model.RecordingStreamingSession>(sourceRecordingFeed);
				(result as Messages.Model.RecordingStreamingSession).Recording = _DomainRecordingToMessageRecordingConverter.Convert(sourceRecordingFeed.Recording);
			}

			// Null when the source is null or is none of the three session kinds, as no branch
			// matches then.
			return result;
		}

		#endregion

		#region Private members

		/// <summary>
		/// Constructs the correct instance of <see cref="StreamingSession"/>
		/// </summary>
		/// <typeparam name="StreamingSessionType">The type of <see cref="StreamingSession"/> to construct</typeparam>
		/// <param name="source">The IStreamingSession to use for construction</param>
		private StreamingSessionType CreateStreamingSession<StreamingSessionType>(IStreamingSession source)
			where StreamingSessionType : Messages.Model.StreamingSession, new()
		{
			StreamingSessionType result = new StreamingSessionType();
			result.Id = source.Id;
			result.Uri = source.Url;
			return result;
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Set once in the constructor and never null after it.
		/// </summary>
		private IConverter<IAiring, Messages.Model.Airing> _DomainAiringToMessageAiringConverter;
		private IConverter<IChannel, Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
		private IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

		#endregion
	}
}

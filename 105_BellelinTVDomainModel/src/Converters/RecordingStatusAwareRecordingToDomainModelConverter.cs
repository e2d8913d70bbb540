/*
 * Decorates a converter that turns a recording data model and its channel into a domain recording:
 * the inner converter does that mapping, and this class wraps its result in a
 * RecordingStatusAwareRecording. The wrapper is handed the subscription manager and two converters
 * that map message-model recordings and series details to domain objects. All four collaborators
 * are fixed at construction, so every recording this instance produces shares the same event bus
 * and converters.
 */
using System;

using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.DomainModel.Converters
{
	public class RecordingStatusAwareRecordingToDomainModelConverter : IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>, IDecorator<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>
	{
		/// <summary>
		/// Inner converter that does the actual data-to-domain mapping; its output is what gets
		/// wrapped.
		/// </summary>
		private readonly IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> _DecoratedObject;
		private readonly ISubscriptionManager _EventBus;
		private readonly IConverter<Messages.Model.Recording, IRecording> _MessageRecordingToDomainRecordingConverter;
		private readonly IConverter<Messages.Model.SeriesDetail, ISeriesDetail> _SeriesDetailMessageToDomainModelConverter;

		/// <summary>
		/// Every dependency is required, and a null argument throws ArgumentNullException naming
		/// that parameter, so an instance never holds a null collaborator.
		/// </summary>
		public RecordingStatusAwareRecordingToDomainModelConverter(IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> decoratedObject, IConverter<Messages.Model.Recording, IRecording> messageRecordingToDomainRecordingConverter, IConverter<Messages.Model.SeriesDetail, ISeriesDetail> seriesDetailMessageToDomainModelConverter, ISubscriptionManager eventBus)
		{
			_DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			_MessageRecordingToDomainRecordingConverter = messageRecordingToDomainRecordingConverter ?? throw new ArgumentNullException(nameof(messageRecordingToDomainRecordingConverter));
			_SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailMessageToDomainModelConverter));
			_EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
		}

		/// <summary>
		/// Exposes the wrapped converter only through the IDecorator interface, so callers must
		/// cast to reach it.
		/// </summary>
		IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> IDecorator<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>.DecoratedObject
		{
			get
			{
				return _DecoratedObject;
			}
		}

		/// <summary>
		/// Callable only through an IConverter reference. The inner converter runs first, and
		/// whatever it returns is passed into the wrapper unchanged.
		/// </summary>
		IRecording IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>.Convert(Tuple<IRecordingDataModel, IChannel> source)
		{
			return new RecordingStatusAwareRecording(
				_DecoratedObject.Convert(source),
				_EventBus,
				_MessageRecordingToDomainRecordingConverter,
				_SeriesDetailMessageToDomainModelConverter);
		}
	}
}

/*
 * Wraps another converter that turns a data recording paired with its channel into a domain
 * recording. Each conversion is handed unchanged to the wrapped converter, and its result is
 * returned as is. The wrapped instance is exposed through the explicit IDecorator DecoratedObject
 * property, so code that walks decorators can reach it.
 */
using System;
using DataModel = Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from <see cref="DataModel.IRecordingDataModel"/> to <see cref="IRecording"/>.
    /// </summary>
    public class ProgressAwareRecordingToDomainModelConverter : IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording>, IDecorator<IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording>>
    {
        /// <summary>
        /// The wrapped converter that does all the actual work; it is set once in the constructor.
        /// </summary>
        private readonly IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording> _DecoratedObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressAwareRecordingToDomainModelConverter"/> class.
        /// </summary>
        /// <param name="decoratedObject">Decorated object instance.</param>
        /// <exception cref="ArgumentNullException"><paramref name="decoratedObject"/> is null.</exception>
        public ProgressAwareRecordingToDomainModelConverter(IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording> decoratedObject)
        {
            // A null inner converter is rejected at construction, so Convert never needs to check
            // it.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
        
        IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording> IDecorator<IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording>>.DecoratedObject { get => _DecoratedObject; }
        
        IRecording IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording>.Convert(Tuple<DataModel.IRecordingDataModel, IChannel> source)
        {
            // The return value is exactly what the inner converter gives back, null included.
            return this._DecoratedObject.Convert(source);
        }
    }
}

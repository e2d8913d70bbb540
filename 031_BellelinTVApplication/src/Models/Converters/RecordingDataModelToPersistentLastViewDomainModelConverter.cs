/*
 * Wraps each recording built by an inner converter in a PersistentLastViewedPositionRecording,
 * which gets the last-viewed-position storage and provider passed in at construction. The
 * recording conversion runs the inner converter first and wraps only a non-null result. The
 * showcase conversion reuses that same path through casts.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;

namespace Bellelin.TV.Application.Models.Converters
{
    public class RecordingDataModelToPersistentLastViewDomainModelConverter : IConverter<IRecordingDataModel, IRecording>, IConverter<Bellelin.TV.DataModel.IShowCaseRecording, Bellelin.TV.DomainModel.IShowCaseRecording>, IDecorator<IConverter<IRecordingDataModel, IRecording>>
    {
        /// <summary>
        /// The inner converter that builds the plain domain recording; it always runs before any
        /// wrapping.
        /// </summary>
        private IConverter<IRecordingDataModel, IRecording> _DecoratedObject;
        private ILastViewedPositionStorage _LastViewedPositionStorage;
        private ILastViewedPositionProvider _LastViewedPositionProvider;

        public RecordingDataModelToPersistentLastViewDomainModelConverter(IConverter<IRecordingDataModel, IRecording> decoratedObject, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        IConverter<IRecordingDataModel, IRecording> IDecorator<IConverter<IRecordingDataModel, IRecording>>.DecoratedObject => _DecoratedObject;

        IRecording IConverter<IRecordingDataModel, IRecording>.Convert(IRecordingDataModel source)
        {
            IRecording temp = _DecoratedObject.Convert(source);

            // A null from the inner converter is returned as null rather than wrapped.
            if (temp is object)
            {
                temp = new PersistentLastViewedPositionRecording(temp, _LastViewedPositionStorage, _LastViewedPositionProvider);
            }
            return temp;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the source is not also an
        /// IRecordingDataModel. The result is null when the wrapped recording is not a domain
        /// IShowCaseRecording.
        /// </summary>
        Bellelin.TV.DomainModel.IShowCaseRecording IConverter<Bellelin.TV.DataModel.IShowCaseRecording, Bellelin.TV.DomainModel.IShowCaseRecording>.Convert(Bellelin.TV.DataModel.IShowCaseRecording source) => (this as IConverter<IRecordingDataModel, IRecording>).Convert((IRecordingDataModel)source) as Bellelin.TV.DomainModel.IShowCaseRecording;

    }
}

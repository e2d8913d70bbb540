/*
 * Decorates a recording converter by passing each non-null recording from the inner converter into
 * a PersistentLastViewedPositionRecording together with the position storage and provider given to
 * this class. A null result is returned unchanged. Unlike the airing converter, it passes no
 * subscription manager, publisher or message converter to the wrapper.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.ServiceDefinition;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Application.Models.Airing;

namespace Bellelin.TV.Application.Models.Converters
{
    /// <summary>
    /// Implements both the converter interface and IDecorator, so callers can reach the inner
    /// converter through DecoratedObject.
    /// </summary>
    public class RecordingDataModelToPersistentLastViewDomainModelConverter : IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>, IDecorator<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>
    {
        private IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> _DecoratedObject;
        private ILastViewedPositionStorage _LastViewedPositionStorage;
        private ILastViewedPositionProvider _LastViewedPositionProvider;

        public RecordingDataModelToPersistentLastViewDomainModelConverter(IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> decoratedObject,
            ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            // All three dependencies are required; a null argument throws ArgumentNullException.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> IDecorator<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>.DecoratedObject
        {
            get { return _DecoratedObject; }
        }

        /// <summary>
        /// Reachable only through the IConverter interface because it is implemented explicitly.
        /// </summary>
        IRecording IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>.Convert(Tuple<IRecordingDataModel, IChannel> source)
        {
            IRecording returnObject = _DecoratedObject.Convert(source);
            // Every wrapper receives the same storage and provider instances.
            if (returnObject != null)
                returnObject = new PersistentLastViewedPositionRecording(returnObject, _LastViewedPositionStorage, _LastViewedPositionProvider);

            return returnObject;
        }
    }
}

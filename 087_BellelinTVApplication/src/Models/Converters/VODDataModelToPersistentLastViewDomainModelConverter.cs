/*
 * Decorates a VOD converter by passing each non-null VOD from the inner converter into a
 * PersistentLastViewedPositionVOD together with the position storage and provider given to this
 * class. A null result is returned unchanged.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Models.Converters
{
    /// <summary>
    /// Implements both the converter interface and IDecorator, so callers can reach the inner
    /// converter through DecoratedObject.
    /// </summary>
    public class VODDataModelToPersistentLastViewDomainModelConverter : IConverter<IVODDataModel, IVOD>, IDecorator<IConverter<IVODDataModel, IVOD>>
    {
        private readonly IConverter<IVODDataModel, IVOD> _DecoratedObject;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        public VODDataModelToPersistentLastViewDomainModelConverter(IConverter<IVODDataModel, IVOD> decoratedObject, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            // All three dependencies are required; a null argument throws ArgumentNullException.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        IConverter<IVODDataModel, IVOD> IDecorator<IConverter<IVODDataModel, IVOD>>.DecoratedObject
        {
            get { return _DecoratedObject; }
        }

        /// <summary>
        /// Reachable only through the IConverter interface because it is implemented explicitly.
        /// </summary>
        IVOD IConverter<IVODDataModel, IVOD>.Convert(IVODDataModel source)
        {
            IVOD returnObject = _DecoratedObject.Convert(source);
            // Only non-null VODs are wrapped, and every wrapper shares the same storage and
            // provider instances.
            if (returnObject != null)
                returnObject = new PersistentLastViewedPositionVOD(returnObject, _LastViewedPositionStorage, _LastViewedPositionProvider);

            return returnObject;
        }
    }
}

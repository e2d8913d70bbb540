/*
 * Decorates a VOD converter so that each non-null VOD it returns is wrapped in a
 * PersistentLastViewedPositionVOD, which gets the last-viewed-position storage and provider.
 * Showcase VODs take the same route: the source is cast to the plain data model and the result is
 * cast back to the showcase domain type.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;

namespace Bellelin.TV.Application.Models.Converters
{
    public class VODDataModelToPersistentLastViewDomainModelConverter : IConverter<IVODDataModel, IVOD>, IDecorator<IConverter<IVODDataModel, IVOD>>, IConverter<Bellelin.TV.DataModel.IShowCaseVOD, Bellelin.TV.DomainModel.IShowCaseVOD>
    {
        /// <summary>
        /// Produces the unwrapped domain VOD; a null result from it passes straight through.
        /// </summary>
        private readonly IConverter<IVODDataModel, IVOD> _DecoratedObject;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        public VODDataModelToPersistentLastViewDomainModelConverter(IConverter<IVODDataModel, IVOD> decoratedObject, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        IConverter<IVODDataModel, IVOD> IDecorator<IConverter<IVODDataModel, IVOD>>.DecoratedObject => _DecoratedObject;

        IVOD IConverter<IVODDataModel, IVOD>.Convert(IVODDataModel source)
        {
            IVOD temp = _DecoratedObject.Convert(source);
            if (temp is object)
            {
                // Each call creates a new wrapper, so converting the same source twice yields two
                // distinct objects that share one storage and one provider.
                temp = new PersistentLastViewedPositionVOD(temp, _LastViewedPositionStorage, _LastViewedPositionProvider);
            }
            return temp;
        }

        /// <summary>
        /// Throws InvalidCastException when the source is not also an IVODDataModel, and returns
        /// null when the wrapper is not a domain IShowCaseVOD.
        /// </summary>
        Bellelin.TV.DomainModel.IShowCaseVOD IConverter<Bellelin.TV.DataModel.IShowCaseVOD, Bellelin.TV.DomainModel.IShowCaseVOD>.Convert(Bellelin.TV.DataModel.IShowCaseVOD source) => (this as IConverter<IVODDataModel, IVOD>).Convert((IVODDataModel)source) as Bellelin.TV.DomainModel.IShowCaseVOD;
    }
}

/*
 * Converts an airing data model to an integration Airing by first asking the source itself through
 * ConvertDecorating, and falling back to the optional decorated converter only when that yields
 * null.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Converters;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class DataAiringToBTAAiringConverter : IConverter<IAiringDataModel, Airing>, IDecorator<IConverter<IAiringDataModel, Airing>>
    {
        public virtual IConverter<IAiringDataModel, Airing> DecoratedObject { get; }

        public DataAiringToBTAAiringConverter(IConverter<IAiringDataModel, Airing> decoratingObject = null)
        {
            DecoratedObject = decoratingObject;
        }

        Airing IConverter<IAiringDataModel, Airing>.Convert(IAiringDataModel source) => this.Convert(source);

        protected virtual Airing Convert(IAiringDataModel source)
        {
            Airing airing = source.ConvertDecorating<IAiringDataModel, Airing>();
            // DecoratedObject can be null because the constructor parameter defaults to null;
            // without it, this fallback depends on ConvertDecorating having returned an airing.
            if (airing == null) airing = DecoratedObject.Convert(source);

            return airing;
        }
    }
}

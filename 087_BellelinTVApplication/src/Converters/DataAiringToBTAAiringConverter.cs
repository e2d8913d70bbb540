/*
 * Converts an airing data model into a BTA airing in two steps. It first tries the
 * ConvertDecorating extension on the source and turns to the wrapped converter only when that
 * gives null.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
    public class DataAiringToBTAAiringConverter : IDecorator<IConverter<IAiringDataModel, Airing>>, IConverter<IAiringDataModel, Airing>
    {
        /// <summary>
        /// Optional, but any source that ConvertDecorating cannot handle reaches the decorated
        /// converter, so one must have been supplied for such inputs.
        /// </summary>
        public DataAiringToBTAAiringConverter(IConverter<IAiringDataModel, Airing> decoratingObject = null)
        {
            DecoratedObject = decoratingObject;
        }

        public virtual IConverter<IAiringDataModel, Airing> DecoratedObject { get; }

        Airing IConverter<IAiringDataModel, Airing>.Convert(IAiringDataModel source)
        {
            return Convert(source);
        }

        protected virtual Airing Convert(IAiringDataModel source)
        {
            Airing tvBootAiring = source.ConvertDecorating<IAiringDataModel, Airing>();

            if (tvBootAiring == null)
            {
                // Only reached when the decorating conversion produced nothing.
                tvBootAiring = DecoratedObject.Convert(source);
            }

            return tvBootAiring;
        }
    }
}

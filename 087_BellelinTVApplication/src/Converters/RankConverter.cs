/*
 * Converts ranks between the data model and the domain model in both directions. Each direction
 * builds a new Rank on the target side and copies Key and Ranking. Each explicit interface method
 * forwards to a protected virtual overload chosen by parameter type.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
    public class RankConverter : IConverter<IRank, Bellelin.TV.DomainModel.IRank>, IConverter<Bellelin.TV.DomainModel.IRank, Bellelin.TV.DataModel.IRank>
    {
        Bellelin.TV.DomainModel.IRank IConverter<Bellelin.TV.DataModel.IRank, Bellelin.TV.DomainModel.IRank>.Convert(IRank source)
        {
            return Convert(source);
        }

        protected virtual DomainModel.IRank Convert(IRank source)
        {
            // The source must be non-null, because its properties are read directly.
            return new DomainModel.Rank
            {
                Key = source.Key,
                Ranking = source.Ranking
            };
        }

        Bellelin.TV.DataModel.IRank IConverter<Bellelin.TV.DomainModel.IRank, Bellelin.TV.DataModel.IRank>.Convert(Bellelin.TV.DomainModel.IRank source)
        {
            return Convert(source);
        }

        protected virtual global::Bellelin.TV.DataModel.IRank Convert(DomainModel.IRank source)
        {
            // A new data-model Rank is built here as well, so the result never shares an instance
            // with the source.
            return new DataModel.Rank 
            { 
                Key = source.Key, 
                Ranking = source.Ranking
            };
        }
    }
}

/*
 * Copies rank Key and Ranking between data-model and domain-model ranks in both directions, with
 * each explicit interface method forwarding to a protected virtual overload.
 */
namespace Bellelin.TV.Application.Converters
{
   using Bellelin.Core.Conversion;
   using DataModel;
   using DomainModel;

   public class RankConverter :
      IConverter<DataModel.IRank, DomainModel.IRank>,
      IConverter<DomainModel.IRank, DataModel.IRank>
   {
      DomainModel.IRank IConverter<DataModel.IRank, DomainModel.IRank>.Convert(DataModel.IRank source)
      {
         return Convert(source);
      }

      /// <summary>
      /// The source must not be null in either direction, because both overloads read its
      /// properties without a check.
      /// </summary>
      protected virtual DomainModel.IRank Convert(DataModel.IRank source)
      {
         return new DomainModel.Rank()
         {
            Key = source.Key,
            Ranking = source.Ranking
         };
      }

      DataModel.IRank IConverter<DomainModel.IRank, DataModel.IRank>.Convert(DomainModel.IRank source)
      {
         return Convert(source);
      }

      protected virtual DataModel.IRank Convert(DomainModel.IRank source)
      {
         return new DataModel.Rank()
         {
            Key = source.Key,
            Ranking = source.Ranking
         };
      }

      /// <summary>
      /// Parameterless constructor; the converter holds no state.
      /// </summary>
      public RankConverter()
      {
      }
   }
}

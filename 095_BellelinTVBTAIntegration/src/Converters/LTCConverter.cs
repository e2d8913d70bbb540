/*
 * Maps between retention and LTC values in both directions through explicit interface
 * implementations, so callers must go through the interface type. Short-term and long-term values
 * pair with each other, and every other value becomes Undefined, so a round trip keeps those two
 * and collapses the rest.
 */
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class LTCConverter : IConverter<T_Retention, LTCType>, IConverter<LTCType, T_Retention>
   {
      T_Retention IConverter<LTCType, T_Retention>.Convert(LTCType source)
      {
         if (source == LTCType.ShortTermConservation)
         {
            return T_Retention.ShortTermRetention;
         }
         else if (source == LTCType.LongTermConservation)
         {
            return T_Retention.LongTermRetention;
         }
         return T_Retention.Undefined;
      }

      LTCType IConverter<T_Retention, LTCType>.Convert(T_Retention source)
      {
         if (source == T_Retention.ShortTermRetention)
         {
            return LTCType.ShortTermConservation;
         }
         else if (source == T_Retention.LongTermRetention)
         {
            return LTCType.LongTermConservation;
         }
         return LTCType.Undefined;
      }
   }
}

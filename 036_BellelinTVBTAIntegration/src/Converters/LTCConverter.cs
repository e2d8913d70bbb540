/*
 * Maps in both directions between BTA retention values and data model LTC types, pairing short
 * term with short term and long term with long term.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class LTCConverter : IConverter<T_Retention, LTCType>, IConverter<LTCType, T_Retention>
    {
        /// <summary>
        /// Any LTC type other than the two conservation values becomes Undefined retention instead
        /// of raising an error.
        /// </summary>
        T_Retention IConverter<LTCType, T_Retention>.Convert(LTCType source)
        {
            if (source == LTCType.ShortTermConservation)
            {
                return T_Retention.ShortTermRetention;
            }

            if (source == LTCType.LongTermConservation)
            {
                return T_Retention.LongTermRetention;
            }

            return T_Retention.Undefined;
        }

        /// <summary>
        /// Mirrors the other direction, so short and long term values survive a round trip while
        /// every other retention falls back to LTCType.Undefined.
        /// </summary>
        LTCType IConverter<T_Retention, LTCType>.Convert(T_Retention source)
        {
            if (source == T_Retention.ShortTermRetention)
            {
                return LTCType.ShortTermConservation;
            }

            if (source == T_Retention.LongTermRetention)
            {
                return LTCType.LongTermConservation;
            }

            return LTCType.Undefined;
        }
    }
}

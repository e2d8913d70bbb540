/*
 * Copies a token's Expiry value between the data-model and domain TokenInfo types, in either
 * direction.
 */
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    public class TokenInfoConverter : IConverter<Bellelin.TV.DataModel.TokenInfo, TokenInfo>, IConverter<TokenInfo, Bellelin.TV.DataModel.TokenInfo>
    {
        /// <summary>
        /// The two public Convert overloads are told apart by parameter type. Each returns null for
        /// a null source and otherwise builds a new object holding only Expiry.
        /// </summary>
        public TokenInfo Convert(Bellelin.TV.DataModel.TokenInfo source)
        {
            TokenInfo result = null;
            if (source != null)
            {
                result = new TokenInfo
                {
                    Expiry = source.Expiry
                };
            }
            return result;
        }

        /// <summary>
        /// Mirror of the method above: Expiry is the only value carried over, so any other
        /// TokenInfo data does not cross this boundary.
        /// </summary>
        public Bellelin.TV.DataModel.TokenInfo Convert(TokenInfo source)
        {
            Bellelin.TV.DataModel.TokenInfo result = null;
            if (source != null)
            {
                result = new Bellelin.TV.DataModel.TokenInfo
                {
                    Expiry = source.Expiry
                };
            }
            return result;
        }
    }
}

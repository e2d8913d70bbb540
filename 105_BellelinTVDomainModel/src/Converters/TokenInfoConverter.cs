/*
 * Copies a token's expiry between the data-model and domain-model TokenInfo types in both
 * directions; Expiry is the only property carried over, and a null source yields null.
 */
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
	public class TokenInfoConverter : IConverter<DataModel.TokenInfo, TokenInfo>, IConverter<TokenInfo, DataModel.TokenInfo>
	{
		public TokenInfo Convert(DataModel.TokenInfo source)
		{
			TokenInfo token = null;
			if (source != null)
			{
				token = new TokenInfo()
				{
					Expiry = source.Expiry,
				};
			}
			return token;
		}

		public DataModel.TokenInfo Convert(TokenInfo source)
		{
			DataModel.TokenInfo token = null;
			if (source != null)
			{
				token = new DataModel.TokenInfo()
				{
					Expiry = source.Expiry,
				};
			}
			return token;
		}
	}
}

/*
 * Supplies a rating code, replacing null or empty input with DEFAULT_RATING_CODE; any other
 * string, whitespace included, is returned unchanged.
 */
using Bellelin.Core.Conversion;

namespace Bellelin.BTA.SDK.Converters
{
	public class RatingCodeConverter : IConverter<string, string>
	{
		public const string DEFAULT_RATING_CODE = "16";

		protected virtual string Convert(string source)
		{
			if (!System.String.IsNullOrEmpty(source))
				return source;

			return DEFAULT_RATING_CODE;
		}

		/// <summary>
		/// The explicit interface member forwards to the protected virtual Convert, so a subclass
		/// can change the rule by overriding it.
		/// </summary>
		string IConverter<string, string>.Convert(string source)
		{
			return Convert(source);
		}
	}
}

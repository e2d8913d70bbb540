/*
 * Reads a number of seconds through the injected double parser and turns it into a TimeSpan,
 * returning null when no number is parsed.
 */
using System;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class TimeSpanParser : ParserBase<string, TimeSpan?>
	{
		private readonly IParser<string, double?> _DoubleParser;

		public TimeSpanParser(IParser<string, double?> doubleParser)
		{
			_DoubleParser = doubleParser ?? throw new ArgumentNullException(nameof(doubleParser));
		}

		protected override TimeSpan? Parse(string input)
		{
			TimeSpan? result = null;
			double? totalSeconds = _DoubleParser.Parse(input);
			if (totalSeconds != null)
			{
				// For example, a parsed 90.5 gives 00:01:30.5; values outside the TimeSpan range
				// throw.
				result = TimeSpan.FromSeconds((double)totalSeconds);
			}

			return result;
		}
	}
}

/*
 * Reads the charset parameter of a Content-Type media type and turns it into an Encoding through
 * EncodingSelector.
 */
using System;
using System.Text;

namespace Bellelin.Core.HTTP1_1
{
	public static class ContentTypeHeaderFieldExtensions
	{

		public const string CHARSET_PARAMETER_KEY = "charset";
		public static Encoding GetEncoding(this ContentTypeHeader headerField) {
			var charsetKeyValuePair =
				headerField.MediaType.Parameters.Find(match => string.Compare(match.Item1, CHARSET_PARAMETER_KEY, StringComparison.OrdinalIgnoreCase) == 0);

			// The ?. covers both a missing charset parameter and one whose value is null,
			// returning null in each case.
			if (charsetKeyValuePair?.Item2 == null) return (null);

			return (new EncodingSelector().GetEncoding(charsetKeyValuePair.Item2));
		}
	}
}

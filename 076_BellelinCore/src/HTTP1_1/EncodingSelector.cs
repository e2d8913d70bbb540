/*
 * Maps a charset name to an Encoding, comparing the name in lowercase so "UTF-8" matches "utf-8".
 */
using System;
using System.Text;

namespace Bellelin.Core.HTTP1_1
{
	public class EncodingSelector
	{
		public Encoding GetEncoding(string charSet) {
			if (charSet.ToLowerInvariant() == "utf-8")
				return (Encoding.UTF8);

			return (Encoding.UTF8);
		}
	}
}

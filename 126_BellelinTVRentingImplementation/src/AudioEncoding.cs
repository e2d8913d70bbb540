/*
 * Defines the supported audio encodings as static instances of a string enumeration value, each
 * pairing a name with a lowercase value.
 */
using System;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents the encoding of an audio
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class AudioEncoding : EnumerationValue<string>
	{
		protected AudioEncoding(string name, string value) : base(name, value)
		{
		}

		public static AudioEncoding MP3 = new AudioEncoding("MP3", "mp3");
		public static AudioEncoding AAC = new AudioEncoding("AAC", "aac");
	}
}

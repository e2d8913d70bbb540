/*
 * Defines the audio standards as static instances of a string enumeration value, each pairing an
 * identifier-style name with a lowercase value; the protected constructor lets only this type and
 * subclasses create further values.
 */
using System;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents the standard of an audio
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class AudioStandard : EnumerationValue<string>
	{
		protected AudioStandard(string name, string value) : base(name, value)
		{
		}

		public static AudioStandard Dolby2_0 = new AudioStandard("Dolby2_0", "dolby 2.0");
		public static AudioStandard Dolby2_1 = new AudioStandard("Dolby2_1", "dolby 2.1");
		public static AudioStandard DTS = new AudioStandard("DTS", "dts");
	}
}

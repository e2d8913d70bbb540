/*
 * Lists the three AudioStandard instances as an enumeration; the static constructor fills Values
 * before the instance constructor hands it to the base, in the order Dolby2_0, Dolby2_1, DTS.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Enumeration for <see cref="AudioStandard"/>
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class AudioStandards : Enumeration<AudioStandard>
	{
		public AudioStandards() : base(Values)
		{
		}

		public static IEnumerable<AudioStandard> Values;

		static AudioStandards()
		{
			Values = new List<AudioStandard> { AudioStandard.Dolby2_0, AudioStandard.Dolby2_1, AudioStandard.DTS };
		}
	}
}

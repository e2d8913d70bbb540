/*
 * Exposes the AudioEncoding instances as an enumeration. The static constructor assigns Values
 * before any instance exists, so each new AudioEncodings is built from MP3 and AAC in that order.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Enumeration for <see cref="AudioEncoding"/>
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class AudioEncodings : Enumeration<AudioEncoding>
	{
		public AudioEncodings() : base(Values)
		{
		}

		public static IEnumerable<AudioEncoding> Values;

		static AudioEncodings()
		{
			Values = new List<AudioEncoding> { AudioEncoding.MP3, AudioEncoding.AAC };
		}
	}
}

/*
 * Holds a token expiry as a TimeSpan.
 */
using System;

namespace Bellelin.TV.DomainModel
{
	public class TokenInfo
	{
		public TimeSpan Expiry { get; set; }
	}
}

/*
 * Holds a token's expiry as a TimeSpan.
 */
using System;
namespace Bellelin.TV.DataModel
{
	public class TokenInfo
	{
		public TimeSpan Expiry { get; set; }
	}
}

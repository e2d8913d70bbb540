/*
 * Rating variant of BaseSocialFrom holding one T_SocialRating, which is marked mandatory.
 */
using System;

namespace Bellelin.BTA.Model
{
	[Obsolete("2018/11/14 - Deprecated in v5.2.2")]
	public class T_SocialRating_From : BaseSocialFrom
	{
		internal const string PropertySocialRating = "SocialRating";

		[Mandatory]
		public T_SocialRating SocialRating { get; set; }
	}
}

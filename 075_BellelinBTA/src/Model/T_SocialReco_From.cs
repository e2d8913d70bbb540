/*
 * Reco variant of BaseSocialFrom holding one T_SocialReco_Item, which is marked mandatory.
 */
namespace Bellelin.BTA.Model
{	
	public class T_SocialReco_From: BaseSocialFrom
	{
		internal const string PropertySocialReco = "SocialReco";

		[Mandatory]
		public T_SocialReco_Item SocialReco { get; set; }
	}
}

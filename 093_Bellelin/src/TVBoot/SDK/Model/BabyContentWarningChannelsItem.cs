/*
 * Typed string value for one baby content warning channel; TAGNAME names its element.
 */
namespace Bellelin.TVBoot.SDK.Model
{
	public class BabyContentWarningChannelsItem : StringModel
	{
		internal const string TAGNAME = "BabyContentWarningChannelsItem";
	}
}

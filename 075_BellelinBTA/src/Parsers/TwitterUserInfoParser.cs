/*
 * Copies the text of three children, user_id, screen_name and profile_image_url_https, into a new
 * user-info object, returning null for a null element. Other children are skipped, and a repeated
 * child overwrites the earlier value.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class TwitterUserInfoParser : ParserBase<XElement, T_TwitterUserInfo>
	{
		protected override T_TwitterUserInfo Parse(XElement element)
		{
			T_TwitterUserInfo instance = null;
			
			if (element != null)
			{
				instance = new T_TwitterUserInfo();
				
				foreach (var child in element.Elements())
				{
					var name = child.Name.ToString();
					
					switch (name)
					{
						case "user_id":
							// Value joins all descendant text, so nested markup flattens into one
							// string.
							instance.UserId = child.Value;
						break;
						case "screen_name":
							instance.ScreenName = child.Value;
						break;
						case "profile_image_url_https":
							instance.ProfileImageUrlHttps = child.Value;
						break;
					}
				}
				
				foreach (var attr in element.Attributes())
				{
					var name = attr.Name.ToString();
				}
			}
			
			return instance;
		}
	}
}

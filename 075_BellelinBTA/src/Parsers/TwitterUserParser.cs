/*
 * Builds a user object by dispatching an element's UserInfo, SocialPublishing and Authentication
 * children to three injected parsers, each required at construction. A null element yields null; a
 * missing child leaves its property unset, and children with other names are ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class TwitterUserParser : ParserBase<XElement, T_TwitterUser>
	{
		private readonly IParser<XElement, T_TwitterUserInfo> _TwitterUserInfoParser;
		private readonly IParser<XElement, T_SocialPublishing> _SocialPublishingParser;
		private readonly IParser<XElement, T_TwitterAuthentication> _TwitterAuthenticationParser;
		
		
		#region Constructors

		/// <summary>
		/// Arguments are checked in order, so the first null one is the name reported in the
		/// ArgumentNullException.
		/// </summary>
		public TwitterUserParser (IParser<XElement, T_TwitterUserInfo> twitterUserInfoParser, IParser<XElement, T_SocialPublishing> socialPublishingParser, IParser<XElement, T_TwitterAuthentication> twitterAuthenticationParser)
		{
			_TwitterUserInfoParser      = twitterUserInfoParser      ?? throw new System.ArgumentNullException(nameof(twitterUserInfoParser));
			_SocialPublishingParser     = socialPublishingParser     ?? throw new System.ArgumentNullException(nameof(socialPublishingParser));
			_TwitterAuthenticationParser = twitterAuthenticationParser ?? throw new System.ArgumentNullException(nameof(twitterAuthenticationParser));
		}

		#endregion
		
		protected override T_TwitterUser Parse(XElement element)
		{
			T_TwitterUser instance = null;
			
			if (element != null)
			{
				instance = new T_TwitterUser();
				
				foreach (var child in element.Elements())
				{
					var name = child.Name.ToString();
					
					switch (name)
					{
						case "UserInfo":
							// Names must match exactly, including case and having no XML
							// namespace; a repeated child replaces the earlier result.
							instance.UserInfo = _TwitterUserInfoParser.Parse(child);
						break;
						case "SocialPublishing":
							instance.SocialPublishing = _SocialPublishingParser.Parse(child);
						break;
						case "Authentication":
							instance.Authentication = _TwitterAuthenticationParser.Parse(child);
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

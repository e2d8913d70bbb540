/*
 * Assembles a T_SocialUser from an element whose children hold its parts. SocialHUB goes to the
 * network status parser, and FacebookUser and TwitterUser go to their own injected parsers, each
 * receiving its child element. The UID comes from an attribute, so it is read in a second pass
 * over the attributes after the children. A null element returns null, and a missing child or
 * attribute leaves that property unset.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class SocialUserParser : ParserBase<XElement, T_SocialUser>
	{
		private readonly IParser<XElement, T_SocialNetworkStatus> _SocialNetworkStatusParser;

		private readonly IParser<XElement, T_FacebookUser> _FacebookUserParser;

		private readonly IParser<XElement, T_TwitterUser> _TwitterUserParser;

		/// <summary>
		/// All three dependencies are checked here, so Parse never has to test them for null.
		/// </summary>
		public SocialUserParser(IParser<XElement, T_SocialNetworkStatus> socialNetworkStatusParser, IParser<XElement, T_FacebookUser> facebookUserParser, IParser<XElement, T_TwitterUser> twitterUserParser)
		{
			this._SocialNetworkStatusParser = (socialNetworkStatusParser ?? throw new ArgumentNullException("socialNetworkStatusParser"));
			this._FacebookUserParser = (facebookUserParser ?? throw new ArgumentNullException("facebookUserParser"));
			this._TwitterUserParser = (twitterUserParser ?? throw new ArgumentNullException("twitterUserParser"));
		}

		protected override T_SocialUser Parse(XElement element)
		{
            T_SocialUser result = null;
            if (element != null)
            {
                result = new T_SocialUser();
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();

                    if (name != "SocialHUB")
                    {
                        if (name != "FacebookUser")
                        {
                            if (name == "TwitterUser")
                            {
                                result.TwitterUser = _TwitterUserParser.Parse(current);
                            }
                        }
                        else
                        {
                            result.FacebookUser = _FacebookUserParser.Parse(current);
                        }
                    }
                    else
                    {
                        result.SocialHUB = _SocialNetworkStatusParser.Parse(current);
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    // The attribute name is compared exactly, so a namespaced UID or one written
                    // with other letter case is not picked up.
                    if (attribute.Name.ToString() == "UID")
                    {
                        result.UID = attribute.Value;
                    }
                }
            }
            return result;
		}
	}
}

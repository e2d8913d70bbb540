/*
 * Builds the social networks collection from an XML element by sending every SocialUser child to
 * the injected user parser, in document order, and storing the count attribute as the
 * server-reported count. A null element yields null, and other children and attributes are
 * ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SocialNetworksParser : ParserBase<XElement, T_SocialNetworks>
    {
        private readonly IParser<XElement, T_SocialUser> _SocialUserParser;

        public SocialNetworksParser(IParser<XElement, T_SocialUser> socialUserParser)
        {
            _SocialUserParser = socialUserParser
                ?? throw new ArgumentNullException(nameof(socialUserParser));
        }

        protected override T_SocialNetworks Parse(XElement element)
        {
            T_SocialNetworks result = null;

            if (element != null)
            {
                result = new T_SocialNetworks();

                // Only unqualified SocialUser children are collected; with no such children the
                // collection stays empty rather than null.
                result.AddRange(element.Elements("SocialUser").Select(e => _SocialUserParser.Parse(e)));

                foreach (XElement e in element.Elements())
                {
                    string elementName = e.Name.ToString();

                    switch (elementName)
                    {
                        case "SocialUser":
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();


                    switch (attributeName)
                    {
                        case "count":
                            // CountByServer is taken as sent and is not compared with the number
                            // of parsed users, so the two may differ.
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}

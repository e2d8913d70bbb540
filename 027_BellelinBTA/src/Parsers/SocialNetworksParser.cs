/*
 * Parses an element into a T_SocialNetworks list. Each "SocialUser" child is parsed by the
 * injected T_SocialUser parser and added in document order, and the count attribute becomes
 * CountByServer. Unrecognised children are skipped, and a null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class SocialNetworksParser : BTAParserBase, IParser<XElement, T_SocialNetworks>
    {
        private IParser<XElement, T_SocialUser> _SocialUserParser;


        public SocialNetworksParser(IParser<XElement, T_SocialUser> socialUserParser) {
            _SocialUserParser = socialUserParser ?? throw new ArgumentNullException("socialUserParser");

        }

        public T_SocialNetworks Parse(XElement element)
        {
            T_SocialNetworks res = null;
            if (element != null)
            {
                res = new T_SocialNetworks();
                
                res.AddRange(element.Elements("SocialUser").Select(e => _SocialUserParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "SocialUser": 
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        // The count is stored as sent and is not compared with the number of
                        // SocialUser children; a non-integer value makes int.Parse throw, and no
                        // list is returned.
                        case "count": res.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return res;
        }
    }

}

/*
 * Builds a ClientProfile from its element in two passes. The first pass walks the child elements
 * and routes BTAConfiguration and IAM to injected parsers. The second pass walks the attributes
 * and takes Name as the profile name. A null element returns null at once, and unknown children or
 * attributes are ignored.
 */
using System;
using Bellelin.Core.HTTP;
using Bellelin.Core;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ClientProfileParser
        : ParserBase<XElement, ClientProfile>
    {

        private readonly IParser<XElement, BTAConfiguration> _BTAConfigurationParser;
        private readonly IParser<XElement, IAM> _IamParser;


        public ClientProfileParser(IParser<XElement, BTAConfiguration> btaConfigurationParser, IParser<XElement, IAM> iamParser)
        {
            
            _BTAConfigurationParser = btaConfigurationParser ?? throw new ArgumentNullException("btaConfigurationParser");
            _IamParser = iamParser ?? throw new ArgumentNullException("iamParser");
        }


        protected override ClientProfile Parse(XElement input)
        {
            // Returning early keeps both passes from dereferencing a null element.
            if (input == null)
                return null;
            ClientProfile result = new ClientProfile();

            
            var elements = input.Elements();
            foreach (var el in elements)
            {
                switch (el.Name.ToString())
                {
                    case "BTAConfiguration":
                        {
                            // A later BTAConfiguration child overwrites an earlier one.
                            result.BTAConfiguration = _BTAConfigurationParser.Parse(el);
                            break;
                        }
                    case "IAM":
                        {
                            result.IAM = _IamParser.Parse(el);
                            break;
                        }
                }

            }

            // Name is read from an attribute, not a child element. A Name child element matches no
            // case in the first loop and is ignored.
            var attributes = input.Attributes();
            foreach (var attr in attributes)
            {
                // Attribute names are compared with any namespace included, so a prefixed Name
                // attribute is not taken.
                switch (attr.Name.ToString())
                {
                    case "Name":
                        {
                            result.Name = attr.Value;
                            break;
                        }
                }

            }
            return result;
        }
    }


}

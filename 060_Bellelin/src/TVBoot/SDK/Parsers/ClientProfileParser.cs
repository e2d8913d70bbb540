/*
 * Builds a ClientProfile from an XML element: the "BTAConfiguration" and "IAM" children go to two
 * injected parsers, and the "Name" attribute becomes the profile name. It combines the
 * configuration and identity parsers into one step, and both must be given at construction.
 */
using System;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, ClientProfile}" />
    public class ClientProfileParser : ParserBase, IParser<XElement, ClientProfile>
    {

        #region Properties

        protected virtual IParser<XElement, BTAConfiguration> BTAConfigurationParser { get; }

        protected virtual IParser<XElement, TV.BOOT.SDK.Model.IAM> IamParser { get; }

        #endregion

        #region Constructors

        public ClientProfileParser(
            IParser<XElement, BTAConfiguration> btaConfigurationParser,
            IParser<XElement, TV.BOOT.SDK.Model.IAM> iamParser)
        {
            BTAConfigurationParser =
                btaConfigurationParser ?? throw new ArgumentNullException(nameof(btaConfigurationParser));
            IamParser = iamParser ?? throw new ArgumentNullException(nameof(iamParser));
        }

        #endregion

        #region Methods

        protected virtual ClientProfile Parse(XElement input)
        {
            // Returning early on null keeps the loops below from dereferencing input.
            if (input == null)
            {
                return null;
            }

            var result = new ClientProfile();

            // Children are routed by full name; unknown ones are ignored, and a repeated child
            // overwrites the earlier result.
            foreach (var childElement in input.Elements())
            {
                switch (childElement.Name.ToString())
                {
                    case "BTAConfiguration":
                        result.BTAConfiguration = BTAConfigurationParser.Parse(childElement);
                        break;

                    case "IAM":
                        result.IAM = IamParser.Parse(childElement);
                        break;
                }
            }

            // Only the "Name" attribute is read, so for <Profile Name="tv"> the profile Name is
            // "tv", and without the attribute Name stays unset.
            foreach (var attribute in input.Attributes())
            {
                switch (attribute.Name.ToString())
                {
                    case "Name":
                        result.Name = attribute.Value;
                        break;
                }
            }

            return result;
        }

        ClientProfile IParser<XElement, ClientProfile>.Parse(XElement input)
        {
            return Parse(input);
        }

        #endregion
    }
}

/*
 * Reads one ConfigurationOverride from an element: the Address, Scheme, PortNumber and Path
 * children and the NetworkType attribute are copied as raw text, with no conversion or checking.
 * Null input gives null. The instance comes from an overridable factory, and the interface Parse
 * forwards to the protected Parse.
 */
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class ConfigurationOverrideParser
        : ParserBase, IParser<XElement, ConfigurationOverride>
    {
        protected virtual ConfigurationOverride Parse(XElement input)
        {
            ConfigurationOverride configurationOverride = null;

            if (input != null)
            {
                configurationOverride = CreateConfigurationOverrideInstance();

                foreach (var childElement in input.Elements())
                {
                    // Names are compared as full XName strings, so namespaced or differently cased
                    // children are ignored. A repeated child overwrites the earlier value.
                    switch (childElement.Name.ToString())
                    {
                        case "Address":
                            configurationOverride.Address = childElement.Value;
                            break;
                        case "Scheme":
                            configurationOverride.Scheme = childElement.Value;
                            break;
                        // The port stays a string: <PortNumber>8080</PortNumber> stores "8080",
                        // and a non-numeric value is kept as it is.
                        case "PortNumber":
                            configurationOverride.PortNumber = childElement.Value;
                            break;
                        case "Path":
                            configurationOverride.Path = childElement.Value;
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // NetworkType is the only attribute read; all others are ignored.
                        case "NetworkType":
                            configurationOverride.NetworkType = attribute.Value;
                            break;
                    }
                }
            }

            return configurationOverride;
        }

        protected virtual ConfigurationOverride CreateConfigurationOverrideInstance()
        {
            return new ConfigurationOverride();
        }

        ConfigurationOverride IParser<XElement, ConfigurationOverride>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}

/*
 * Builds a ConfigurationOverrides collection from a container element by handing each direct
 * "ConfigurationOverride" child to the injected item parser, in document order. The collection
 * comes from an overridable factory, and the interface Parse forwards to the protected Parse, so a
 * subclass can supply a derived collection or change the mapping.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class ConfigurationOverridesParser
        : ParserBase, IParser<XElement, ConfigurationOverrides>
    {
        public ConfigurationOverridesParser(IParser<XElement, ConfigurationOverride> configurationOverrideParser)
        {
            // Checked once here, so Parse can rely on the item parser being non-null.
            ConfigurationOverrideParser = configurationOverrideParser ?? throw new ArgumentNullException("configurationOverrideParser");
        }

        protected virtual IParser<XElement, ConfigurationOverride> ConfigurationOverrideParser { get; }

        protected virtual ConfigurationOverrides Parse(XElement input)
        {
            // Stays null only when the input element is null; any element, even an empty one,
            // yields a collection.
            ConfigurationOverrides configurationOverrides = null;

            if (input != null)
            {
                configurationOverrides = CreateConfigurationOverridesInstance();

                // Children with other names, or in a namespace, are skipped. Whatever the item
                // parser returns is added as it is.
                configurationOverrides.AddRange(input.Elements("ConfigurationOverride").Select(e => ConfigurationOverrideParser.Parse(e)));

                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "ConfigurationOverride":
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return configurationOverrides;
        }

        protected virtual ConfigurationOverrides CreateConfigurationOverridesInstance()
        {
            return new ConfigurationOverrides();
        }

        ConfigurationOverrides IParser<XElement, ConfigurationOverrides>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}

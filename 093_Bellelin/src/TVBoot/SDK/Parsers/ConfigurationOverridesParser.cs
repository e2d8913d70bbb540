/*
 * Gathers each ConfigurationOverride child of an element into a ConfigurationOverrides collection,
 * passing each one to the injected single-override parser in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ConfigurationOverridesParser
         : ParserBase<XElement, ConfigurationOverrides>
    {
        
        private readonly IParser<XElement, ConfigurationOverride> _ConfigurationOverrideParser;

        public ConfigurationOverridesParser(IParser<XElement, ConfigurationOverride> configurationOverrideParser)
        {
            
            // The item parser is required and checked here, so Parse can call it without a null
            // test.
            _ConfigurationOverrideParser = configurationOverrideParser ?? throw new ArgumentNullException("configurationOverrideParser");
        }


        protected override ConfigurationOverrides Parse(XElement input)
        {
            
            ConfigurationOverrides result = null;
            if (input != null)
            {
                result = new ConfigurationOverrides();
                // A null element gives null, and an element with no ConfigurationOverride children
                // gives an empty collection.
                result.AddRange(
                    input.Elements("ConfigurationOverride").Select(e => _ConfigurationOverrideParser.Parse(e))
                );
            }
            return result;
        }
    }


}

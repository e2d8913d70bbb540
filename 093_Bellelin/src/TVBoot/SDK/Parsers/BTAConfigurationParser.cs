/*
 * Builds a BTAConfiguration from its XML element by sending the CachePolicies and
 * ConfigurationOverrides children to two injected parsers and storing their results. Children are
 * read in document order, and any other child name is ignored. A null element yields null. An
 * element with neither child yields a new configuration whose two properties this parser never
 * assigns.
 */
using System;

using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// Bellelin.TVBoot.SDK.Parsers.BTAConfigurationParser
    /// </summary>
    internal class BTAConfigurationParser
        : ParserBase<XElement, BTAConfiguration>
    {
        
        private const String ELEMENTNAME_CACHEPOLICIES = "CachePolicies";

        private const String ELEMENTNAME_CONFIGURATIONOVERRIDES = "ConfigurationOverrides";
        
        private readonly IParser<XElement, CachePolicies> _CachePoliciesParser;

        private readonly IParser<XElement, ConfigurationOverrides> _ConfigurationOverridesParser;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cachePoliciesParser"></param>
        /// <param name="configurationOverridesParser"></param>
        public BTAConfigurationParser(IParser<XElement, CachePolicies> cachePoliciesParser, IParser<XElement, ConfigurationOverrides> configurationOverridesParser)
        {
           
            // Both nested parsers are required. Passing null for either throws here, so Parse
            // never has to check them.
            _CachePoliciesParser = cachePoliciesParser ?? throw new ArgumentNullException("cachePoliciesParser");
            _ConfigurationOverridesParser = configurationOverridesParser ?? throw new ArgumentNullException("configurationOverridesParser");
        }



        /// <summary>
        /// Basic parser for Bellelin.TVBoot.SDK.Model.BTAConfiguration
        /// </summary>
        /// <param name="input">XElement</param>
        /// <returns>Bellelin.TVBoot.SDK.Model.BTAConfiguration</returns>
        protected override BTAConfiguration Parse(XElement input)
        {

            BTAConfiguration result = null;

            if (input != null)
            {
                result = new BTAConfiguration();
             var elements =input.Elements();
                foreach(var el in elements)
                {
                    // The switch compares the whole XName text, which includes any namespace in
                    // braces, so only unqualified element names match.
                    switch(el.Name.ToString())
                    {
                        case ELEMENTNAME_CACHEPOLICIES:
                        {

                            // A second CachePolicies child replaces the first rather than merging
                            // with it; the same holds for ConfigurationOverrides.
                            result.CachePolicies = _CachePoliciesParser.Parse(el);
                         break;

                        }
                        case ELEMENTNAME_CONFIGURATIONOVERRIDES:
                        {

                            result.ConfigurationOverrides = _ConfigurationOverridesParser.Parse(el);
                         break;

                        }

                    }
                   
                }
            }
            return result;
        }
    }

}

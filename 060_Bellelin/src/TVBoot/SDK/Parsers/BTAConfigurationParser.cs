/*
 * Builds a BTAConfiguration from an XML element by routing its "CachePolicies" and
 * "ConfigurationOverrides" children to two injected parsers and storing their results. The
 * explicit interface Parse forwards to a protected virtual Parse, which gets its object from
 * CreateBTAConfigurationInstance, so a subclass can supply a derived type or change the mapping.
 * Both parsers are required at construction.
 */
using System;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, BTAConfiguration}" />
    public class BTAConfigurationParser : ParserBase, IParser<XElement, BTAConfiguration>
    {
        #region Constants

        /// <summary>
        /// These names are compared with the full element name, so they must match the XML exactly,
        /// including case.
        /// </summary>
        public const string ELEMENTNAME_CACHEPOLICIES = "CachePolicies";
        public const string ELEMENTNAME_CONFIGURATIONOVERRIDES = "ConfigurationOverrides";

        #endregion

        #region Constructors

        public BTAConfigurationParser(IParser<XElement, CachePolicies> cachePoliciesParser,
            IParser<XElement, ConfigurationOverrides> configurationOverridesParser)
        {
            CachePoliciesParser = cachePoliciesParser ?? throw new ArgumentNullException(nameof(cachePoliciesParser));
            ConfigurationOverridesParser = configurationOverridesParser ??
                                           throw new ArgumentNullException(nameof(configurationOverridesParser));
        }

        #endregion

        #region Properties

        protected virtual IParser<XElement, CachePolicies> CachePoliciesParser { get; }

        protected virtual IParser<XElement, ConfigurationOverrides> ConfigurationOverridesParser { get; }

        #endregion

        #region Methods

        protected virtual BTAConfiguration Parse(XElement input)
        {
            BTAConfiguration result = null;

            // A null element yields null, not an empty configuration.
            if (input != null)
            {
                result = CreateBTAConfigurationInstance();

                // Unknown children are skipped, a repeated child replaces the earlier result, and
                // a missing one leaves its property unset.
                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case ELEMENTNAME_CACHEPOLICIES:
                            result.CachePolicies = CachePoliciesParser.Parse(childElement);
                            break;

                        case ELEMENTNAME_CONFIGURATIONOVERRIDES:
                            result.ConfigurationOverrides = ConfigurationOverridesParser.Parse(childElement);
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

            return result;
        }

        /// <summary>
        /// Override this to return a subclass; Parse then fills in the returned instance the same
        /// way.
        /// </summary>
        protected virtual BTAConfiguration CreateBTAConfigurationInstance()
        {
            return new BTAConfiguration();
        }

        BTAConfiguration IParser<XElement, BTAConfiguration>.Parse(XElement input)
        {
            return Parse(input);
        }

        #endregion
    }
}

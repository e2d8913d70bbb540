/*
 * Builds a CachePolicies object from an XML element, collecting each "CachePolicy" child into its
 * Policies list through the injected single-policy parser. Parsing goes through a protected
 * virtual Parse and CreateCachePoliciesInstance, so subclasses can change the mapping or the
 * created type.
 */
using System;
using System.Collections.Generic;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, CachePolicies}" />
    public class CachePoliciesParser : ParserBase, IParser<XElement, CachePolicies>
    {
        #region Constants

        public const string ELEMENTNAME_CACHEPOLICY = "CachePolicy";

        #endregion

        #region Constructors

        public CachePoliciesParser(IParser<XElement, CachePolicy> cachePolicyParser)
        {
            CachePolicyParser = cachePolicyParser ?? throw new ArgumentNullException(nameof(cachePolicyParser));
        }

        #endregion

        #region Properties

        protected virtual IParser<XElement, CachePolicy> CachePolicyParser { get; }

        #endregion

        #region Methods

        protected virtual CachePolicies Parse(XElement input)
        {
            CachePolicies result = null;

            // Null input gives null.
            if (input != null)
            {
                result = CreateCachePoliciesInstance();
                // Policies is always a fresh list, so an element with no "CachePolicy" children
                // gives an empty list rather than null.
                result.Policies = new List<CachePolicy>();

                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case ELEMENTNAME_CACHEPOLICY:
                            // Policies are added in document order, and whatever the policy parser
                            // returns is added unchecked.
                            result.Policies.Add(CachePolicyParser.Parse(childElement));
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

        protected virtual CachePolicies CreateCachePoliciesInstance()
        {
            return new CachePolicies();
        }

        CachePolicies IParser<XElement, CachePolicies>.Parse(XElement input)
        {
            return Parse(input);
        }

        #endregion
    }
}

/*
 * Collects each CachePolicy child of an element into a CachePolicies object through the injected
 * single-policy parser, keeping document order and skipping other children. A null element gives
 * null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CachePoliciesParser
          : ParserBase<XElement, CachePolicies>
    {

        private const String ELEMENTNAME_CACHEPOLICY = "CachePolicy";

        private readonly IParser<XElement, CachePolicy> _CachePolicyParser;


        public CachePoliciesParser(IParser<XElement, CachePolicy> cachePolicyParser)
        {
            
            _CachePolicyParser = cachePolicyParser ?? throw new ArgumentNullException("cachePolicyParser");
        }


        protected override CachePolicies Parse(XElement input)
        {
            
            CachePolicies result = null;
            if (input != null)
            {
                result = new CachePolicies();
                // Policies starts as a concrete List so the loop below can cast it and add to it.
                // With no CachePolicy children it stays empty rather than null.
                result.Policies = new List<CachePolicy>();
                var elements=input.Elements();
                foreach (var el in elements)
                {
                    // Names are compared with their namespace included, so qualified CachePolicy
                    // elements are skipped.
                    switch (el.Name.ToString())
                    {
                        case ELEMENTNAME_CACHEPOLICY:
                        {

                            ((List<CachePolicy>)result.Policies).Add(_CachePolicyParser.Parse(el));
                        break;

                        } 
                        
                    }
                   
                }
            }
            return result;
        }
    }

}

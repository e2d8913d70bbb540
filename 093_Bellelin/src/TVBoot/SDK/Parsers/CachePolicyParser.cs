/*
 * Builds a CachePolicy from its element by routing the ExpiresAfter, InvalidateCachedEntryRegex
 * and RequestUriMatchRegex children to three injected parsers, one for each child type. The
 * children may appear in any order, because each one is matched by name as the loop walks them.
 * Unrecognised children are dropped, and a null element gives null. A property whose child is
 * missing keeps the value a new CachePolicy starts with.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CachePolicyParser
         : ParserBase<XElement, CachePolicy>
    {
        private const String ELEMENTNAME_REQUESTURIMATCHREGEX = "RequestUriMatchRegex";

        private const String ELEMENTNAME_EXPIRESAFTER = "ExpiresAfter";

        private const String ELEMENTNAME_INVALIDATECACHEDENTRYREGEX = "InvalidateCachedEntryRegex";

        private readonly IParser<XElement, RequestUriMatchRegex> _RequestUriMatchRegexParser;

        private readonly IParser<XElement, ExpiresAfter> _ExpiresAfterParser;

        private readonly IParser<XElement, InvalidateCachedEntryRegex> _InvalidateCachedEntryRegexParser;


        public CachePolicyParser(IParser<XElement, RequestUriMatchRegex> requestUriMatchRegexParser, IParser<XElement, ExpiresAfter> expiresAfterParser, IParser<XElement, InvalidateCachedEntryRegex> invalidateCachedEntryRegexParser)
        {
            
            // All three nested parsers must be supplied. The null checks run in parameter order,
            // so the exception names the first missing one.
            _RequestUriMatchRegexParser = requestUriMatchRegexParser ?? throw new ArgumentNullException("requestUriMatchRegexParser");
            _ExpiresAfterParser = expiresAfterParser ?? throw new ArgumentNullException("expiresAfterParser");
            _InvalidateCachedEntryRegexParser = invalidateCachedEntryRegexParser ?? throw new ArgumentNullException("invalidateCachedEntryRegexParser");
        }


        protected override CachePolicy Parse(XElement input)
        {
            
            CachePolicy result =null;
            if (input != null)
            {
                result = new CachePolicy();

                var elements=input.Elements();
                    foreach (var el in elements)
                    {
                        // For a repeated child the last occurrence wins, because each case simply
                        // assigns the property.
                        switch (el.Name.ToString())
                        {
                            case ELEMENTNAME_EXPIRESAFTER:
                            {

                                result.ExpiresAfter= _ExpiresAfterParser.Parse(el);
                         break;
 
                            }
                            case ELEMENTNAME_INVALIDATECACHEDENTRYREGEX:
                            {
                                result.InvalidateCachedEntryRegex = _InvalidateCachedEntryRegexParser.Parse(el);
                         break;

                            }
                            case ELEMENTNAME_REQUESTURIMATCHREGEX:
                            {

                                // The parsed value is stored as returned, so a null from the
                                // nested parser leaves the property null.
                                result.RequestUriMatchRegex = _RequestUriMatchRegexParser.Parse(el);
                         break;
                            } 

                        }
                    }
            }
            return result;
        }
    }

}

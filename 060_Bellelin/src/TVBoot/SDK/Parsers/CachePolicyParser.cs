/*
 * Builds a CachePolicy from an XML element by sending its "ExpiresAfter",
 * "InvalidateCachedEntryRegex" and "RequestUriMatchRegex" children to three injected parsers, one
 * per property. Parse is protected virtual and gets its object from CreateCachePolicyInstance, so
 * subclasses can alter the mapping or the created type; the explicit interface method only
 * forwards to it.
 */
using System;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, CachePolicy}" />
    public class CachePolicyParser : ParserBase, IParser<XElement, CachePolicy>
    {
        #region Constants

        /// <summary>
        /// These are compared with the element's full name, so a namespaced or differently cased
        /// element matches none of them.
        /// </summary>
        public const string ELEMENTNAME_REQUESTURIMATCHREGEX = "RequestUriMatchRegex";
        public const string ELEMENTNAME_EXPIRESAFTER = "ExpiresAfter";
        public const string ELEMENTNAME_INVALIDATECACHEDENTRYREGEX = "InvalidateCachedEntryRegex";

        #endregion

        #region Constructors

        /// <summary>
        /// All three parsers must be non-null; each missing one throws ArgumentNullException naming
        /// its parameter, so Parse never meets a null parser.
        /// </summary>
        public CachePolicyParser(IParser<XElement, RequestUriMatchRegex> requestUriMatchRegexParser,
            IParser<XElement, ExpiresAfter> expiresAfterParser,
            IParser<XElement, InvalidateCachedEntryRegex> invalidateCachedEntryRegexParser)
        {
            RequestUriMatchRegexParser = requestUriMatchRegexParser ??
                                         throw new ArgumentNullException(nameof(requestUriMatchRegexParser));
            ExpiresAfterParser =
                expiresAfterParser ?? throw new ArgumentNullException(nameof(expiresAfterParser));
            InvalidateCachedEntryRegexParser = invalidateCachedEntryRegexParser ??
                                               throw new ArgumentNullException(nameof(invalidateCachedEntryRegexParser));
        }

        #endregion

        #region Properties

        protected virtual IParser<XElement, RequestUriMatchRegex> RequestUriMatchRegexParser { get; }

        protected virtual IParser<XElement, ExpiresAfter> ExpiresAfterParser { get; }

        protected virtual IParser<XElement, InvalidateCachedEntryRegex> InvalidateCachedEntryRegexParser { get; }

        #endregion

        #region Methods

        protected virtual CachePolicy Parse(XElement input)
        {
            CachePolicy result = null;

            // A null element gives null.
            if (input != null)
            {
                result = CreateCachePolicyInstance();

                // The order of children does not matter: each is routed by name, unknown ones are
                // ignored, a repeated one overwrites the earlier result, and a missing one leaves
                // its property at its default.
                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case ELEMENTNAME_EXPIRESAFTER:
                            result.ExpiresAfter = ExpiresAfterParser.Parse(childElement);
                            break;

                        case ELEMENTNAME_INVALIDATECACHEDENTRYREGEX:
                            result.InvalidateCachedEntryRegex = InvalidateCachedEntryRegexParser.Parse(childElement);
                            break;

                        case ELEMENTNAME_REQUESTURIMATCHREGEX:
                            result.RequestUriMatchRegex = RequestUriMatchRegexParser.Parse(childElement);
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
        /// Override this to return a subclass of CachePolicy; Parse fills it in the same way.
        /// </summary>
        protected virtual CachePolicy CreateCachePolicyInstance()
        {
            return new CachePolicy();
        }

        CachePolicy IParser<XElement, CachePolicy>.Parse(XElement input)
        {
            return Parse(input);
        }

        #endregion
    }
}

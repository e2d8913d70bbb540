/*
 * Reads a <tvos> XML element into a CPDAppRatingTVOS. The enabled flag goes to the bool parser,
 * the stream-start count to the int parser and the store link to the Uri parser, while the reset
 * version is copied as text. All three parsers are required at construction and are reused for
 * every call. Parse gives null for a null input or a wrongly named element; otherwise absent
 * children leave their properties at default and unknown children are skipped.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDAppRatingTVOSParser : ParserBase<XElement, CPDAppRatingTVOS>
    {
        #region Constants

        private const string ELEMENTNAME_TVOS = "tvos";
        /// <summary>
        /// These names match the iOS ones, but no question or streaming-time child is read here, so
        /// those elements are ignored if present.
        /// </summary>
        private const string ELEMENTNAME_APPRATINGENABLED = "AppRatingEnabled";
        private const string ELEMENTNAME_APPRATINGRESETVERSION = "AppRatingResetVersion";
        private const string ELEMENTNAME_APPRATINGNUMOFSTREAMINGSTARTS = "AppRatingNumOfStreamingStarts";
        private const string ELEMENTNAME_APPRATINGSTORELINK = "AppRatingStoreLink";
        #endregion

        #region Properties

        private readonly IParser<string, bool?> _BoolParser;
        private readonly IParser<string, int?> _IntParser;
        private readonly IParser<string, Uri> _UriParser;

        #endregion

        #region Constructor(s)
        public CPDAppRatingTVOSParser(IParser<string, bool?> boolParser,
                                      IParser<string, int?> intParser,
                                      IParser<string, Uri> uriParser)
        {
            _BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            _IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }

        #endregion

        #region Methods

        protected override CPDAppRatingTVOS Parse(XElement input)
        {
            CPDAppRatingTVOS appRatingTVOS = null;

            // The implicit string-to-XName conversion means only an element named tvos with no
            // namespace passes.
            if (input != null && input.Name == ELEMENTNAME_TVOS)
            {
                appRatingTVOS = new CPDAppRatingTVOS();
                foreach (XElement elChild in input.Elements())
                {
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_APPRATINGENABLED:
                            appRatingTVOS.AppRatingEnabled = _BoolParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_APPRATINGRESETVERSION:
                            appRatingTVOS.AppRatingResetVersion = elChild.Value;
                            break;
                        case ELEMENTNAME_APPRATINGNUMOFSTREAMINGSTARTS:
                            appRatingTVOS.AppRatingNumOfStreamingStarts = _IntParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_APPRATINGSTORELINK:
                            // Whatever the Uri parser returns for the text, including null, is
                            // stored without further checks.
                            appRatingTVOS.AppRatingStoreLink = _UriParser.Parse(elChild.Value);
                            break;
                    }
                }
                foreach (XAttribute attChild in input.Attributes())
                {
                    switch (attChild.Name.ToString())
                    {

                    }
                }
            }

            return appRatingTVOS;
        }

        #endregion
    }
}

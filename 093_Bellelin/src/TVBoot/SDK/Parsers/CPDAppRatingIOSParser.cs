/*
 * Builds a CPDAppRatingIOS from an <ios> XML element. Each recognised child is either passed by
 * name to the bool, int, TimeSpan or Uri parser supplied to the constructor, or has its text
 * copied as is. Parse returns null when the input is null or not named ios; otherwise the result
 * is an object whose properties stay at their defaults for missing children. Unknown children are
 * ignored, and a repeated child overwrites the earlier one.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDAppRatingIOSParser : ParserBase<XElement, CPDAppRatingIOS>
    {
        #region Constants

        private const string ELEMENTNAME_IOS = "ios";
        /// <summary>
        /// The iOS child names are PascalCase, unlike the hyphenated names read by the Android
        /// parser, so the two layouts are not interchangeable.
        /// </summary>
        private const string ELEMENTNAME_APPRATINGENABLED = "AppRatingEnabled";
        private const string ELEMENTNAME_APPRATINGQUESTION = "AppRatingQuestion";
        private const string ELEMENTNAME_APPRATINGRESETVERSION = "AppRatingResetVersion";
        private const string ELEMENTNAME_APPRATINGNUMOFSTREAMINGSTARTS = "AppRatingNumOfStreamingStarts";
        private const string ELEMENTNAME_APPRATINGSTREAMINGTIME = "AppRatingStreamingTime";
        private const string ELEMENTNAME_APPRATINGSTORELINK = "AppRatingStoreLink";
        #endregion

        #region Properties

        private readonly IParser<string, bool?> _BoolParser;
        private readonly IParser<string, int?> _IntParser;
        private readonly IParser<string, TimeSpan?> _TimeSpanParser;
        private readonly IParser<string, Uri> _UriParser;

        #endregion

        #region Constructor(s)
        public CPDAppRatingIOSParser(IParser<string, bool?> boolParser,
                                     IParser<string, int?> intParser,
                                     IParser<string, TimeSpan?> timeSpanParser,
                                     IParser<string, Uri> uriParser)
        {
            _BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            _IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            _TimeSpanParser = timeSpanParser ?? throw new ArgumentNullException(nameof(timeSpanParser));
            _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }

        #endregion

        #region Methods

        protected override CPDAppRatingIOS Parse(XElement input)
        {
            CPDAppRatingIOS appRatingIOS = null;

            if (input != null && input.Name == ELEMENTNAME_IOS)
            {
                appRatingIOS = new CPDAppRatingIOS();
                // Only direct children are visited here; nested elements are reached only inside
                // the AppRatingQuestion case.
                foreach (XElement elChild in input.Elements())
                {
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_APPRATINGENABLED:
                            appRatingIOS.AppRatingEnabled = _BoolParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_APPRATINGQUESTION:
                            // Each grandchild becomes one question whose language tag is that
                            // element's local name. For example, <AppRatingQuestion><en>Rate
                            // us?</en><de>Bewerten?</de></AppRatingQuestion> yields two entries,
                            // (en, Rate us?) and (de, Bewerten?). ToList materialises them at
                            // once, and a second AppRatingQuestion element replaces the whole
                            // list.
                            appRatingIOS.AppRatingQuestion = elChild.Elements().Select((elChild2) => new AppRatingIOSQuestion { LanguageTag = elChild2.Name.LocalName, Question = elChild2.Value }).ToList();
                            break;
                        case ELEMENTNAME_APPRATINGRESETVERSION:
                            // The reset version is kept as raw text, with no parsing or trimming.
                            appRatingIOS.AppRatingResetVersion = elChild.Value;
                            break;
                        case ELEMENTNAME_APPRATINGNUMOFSTREAMINGSTARTS:
                            appRatingIOS.AppRatingNumOfStreamingStarts = _IntParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_APPRATINGSTREAMINGTIME:
                            // Duration() stores the absolute value, so a negative span such as
                            // -00:05:00 becomes 00:05:00.
                            appRatingIOS.AppRatingStreamingTime = _TimeSpanParser.Parse(elChild.Value)?.Duration();
                            break;
                        case ELEMENTNAME_APPRATINGSTORELINK:
                            appRatingIOS.AppRatingStoreLink = _UriParser.Parse(elChild.Value);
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

            return appRatingIOS;
        }

        #endregion


    }
}

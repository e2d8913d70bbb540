/*
 * Parses the <cpd-app-rating> root into a CPDAppRating by routing its android, ios and tvos
 * children to the three per-platform parsers injected through the constructor. Each platform
 * parser receives the whole child element and performs its own name check, so each platform
 * property holds whatever that parser returns, possibly null. A null input or a root with another
 * name gives null. Platforms with no child element keep their default value.
 */
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDAppRatingParser : ParserBase<XElement, CPDAppRating>
    {
        #region Constants

        private const string ELEMENTNAME_CPDAPPRATING = "cpd-app-rating";
        private const string ELEMENTNAME_ANDROID = "android";
        private const string ELEMENTNAME_IOS = "ios";
        private const string ELEMENTNAME_TVOS = "tvos";

        #endregion

        #region Properties

        private readonly IParser<XElement, CPDAppRatingAndroid> _AndroidParser;
        private readonly IParser<XElement, CPDAppRatingIOS> _IOSParser;
        private readonly IParser<XElement, CPDAppRatingTVOS> _TVOSParser;

        #endregion

        #region Constructor(s)
        public CPDAppRatingParser(IParser<XElement, CPDAppRatingAndroid> androidParser,
                                  IParser<XElement, CPDAppRatingIOS> iOSParser,
                                  IParser<XElement, CPDAppRatingTVOS> tvOSParser)
        {
            _AndroidParser = androidParser ?? throw new ArgumentNullException(nameof(androidParser));
            _IOSParser = iOSParser ?? throw new ArgumentNullException(nameof(iOSParser));
            _TVOSParser = tvOSParser ?? throw new ArgumentNullException(nameof(tvOSParser));
        }

        #endregion

        #region Methods

        protected override CPDAppRating Parse(XElement input)
        {
            CPDAppRating appRating = null;

            // An empty <cpd-app-rating/> still yields a non-null object with every platform
            // property left unset.
            if (input != null && input.Name == ELEMENTNAME_CPDAPPRATING)
            {
                appRating = new CPDAppRating();
                foreach (XElement elChild in input.Elements())
                {
                    // Matching is on the full name including any namespace, so namespaced children
                    // fall through and are ignored.
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_ANDROID:
                            appRating.Android = _AndroidParser.Parse(elChild);
                            break;
                        case ELEMENTNAME_IOS:
                            // If the document contains two ios elements, the later one's result
                            // replaces the earlier.
                            appRating.iOS = _IOSParser.Parse(elChild);
                            break;
                        case ELEMENTNAME_TVOS:
                            appRating.tvOS = _TVOSParser.Parse(elChild);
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
            return appRating;
        }

        #endregion
    }
}

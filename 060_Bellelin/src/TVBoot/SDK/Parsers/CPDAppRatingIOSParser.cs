using Bellelin.TVBoot.SDK.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDAppRating iOS Parser</summary>
    public class CPDAppRatingIOSParser : ParserBase, IParser<XElement, CPDAppRatingIOS>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-app-rating/ios' tag name.</summary>
        const String TAGNAME_IOS = "ios";
        /// <summary>Constant for the name of the 'cpd-app-rating/ios/app-rating-enabled' tag name.</summary>
        const String TAGNAME_APPRATINGENABLED = "AppRatingEnabled";
        /// <summary>Constant for the name of the 'cpd-app-rating/ios/app-rating-question' tag name.</summary>
        const String TAGNAME_APPRATINGQUESTION = "AppRatingQuestion";
        /// <summary>Constant for the name of the 'cpd-app-rating/ios/app-rating-reset-version' tag name.</summary>
        const String TAGNAME_APPRATINGRESETVERSION = "AppRatingResetVersion";
        /// <summary>Constant for the name of the 'cpd-app-rating/ios/app-rating-num-of-streaming-starts' tag name.</summary>
        const String TAGNAME_APPRATINGNUMOFSTREAMINGSTARTS = "AppRatingNumOfStreamingStarts";
        /// <summary>Constant for the name of the 'cpd-app-rating/ios/app-rating-store-link' tag name.</summary>
        const String TAGNAME_APPRATINGSTORELINK = "AppRatingStoreLink";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDAppRatingIOSParser class.</summary>
        /// <param name="boolParser">Boolean parser instance used to parse 'app-rating-enabled' values.</param>
        /// <param name="intParser">Integer parser instance used to parse 'app-rating-num-of-streaming-starts' values.</param>
        /// <param name="uriParser">Uri parser instance used to parse 'app-rating-store-link' values.</param>
        public CPDAppRatingIOSParser(IParser<String, Boolean?> boolParser, IParser<String, Int32?> intParser, IParser<String, Uri> uriParser)
        {
            // All three parsers are required, and a null argument throws ArgumentNullException at
            // construction.
            this._BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            this._IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            this._UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }
        #endregion

        #region Fields
        IParser<String, Boolean?> _BoolParser;
        IParser<String, Int32?> _IntParser;
        IParser<String, Uri> _UriParser;
        #endregion

        #region Methods
        CPDAppRatingIOS IParser<XElement, CPDAppRatingIOS>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDAppRatingIOS" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDAppRatingIOS Parse(XElement input)
        {
            CPDAppRatingIOS result = null;

            // The root must be named ios with no namespace, otherwise null is returned.
            if (input != null && input.Name == TAGNAME_IOS)
            {
                result = new CPDAppRatingIOS();

                // Child names here are PascalCase, unlike the hyphenated names in the Android
                // parser, so the XML for each platform has to follow its own naming.
                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case TAGNAME_APPRATINGENABLED:
                            result.AppRatingEnabled = _BoolParser.Parse(el.Value);
                            break;

                        case TAGNAME_APPRATINGQUESTION:
                            // Each child element of AppRatingQuestion becomes one question, with
                            // the element's local name used as the language tag. A repeated
                            // AppRatingQuestion element replaces the earlier list instead of
                            // merging with it.
                            result.AppRatingQuestion = el.Elements().Select(elChild => new AppRatingIOSQuestion
                            {
                                LanguageTag = elChild.Name.LocalName,
                                Question = elChild.Value,
                            }).ToList();
                            break;

                        case TAGNAME_APPRATINGRESETVERSION:
                            // Kept as raw text with no version parsing, so any string is accepted,
                            // including an empty one.
                            result.AppRatingResetVersion = el.Value;
                            break;

                        case TAGNAME_APPRATINGNUMOFSTREAMINGSTARTS:
                            result.AppRatingNumOfStreamingStarts = _IntParser.Parse(el.Value);
                            break;

                        case TAGNAME_APPRATINGSTORELINK:
                            // The Uri parser decides how an invalid link is handled.
                            result.AppRatingStoreLink = _UriParser.Parse(el.Value);
                            break;
                    }
                }

                // No attributes are recognised yet.
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
        #endregion
    }
}

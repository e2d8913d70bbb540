using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDAppRating Parser</summary>
    public class CPDAppRatingParser : ParserBase, IParser<XElement, CPDAppRating>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-app-rating' tag name.</summary>
        const String TAGNAME_CPDAPPRATING = "cpd-app-rating";
        /// <summary>Constant for the name of the 'cpd-app-rating/android' tag name.</summary>
        const String TAGNAME_ANDROID = "android";
        /// <summary>Constant for the name of the 'cpd-app-rating/ios' tag name.</summary>
        const String TAGNAME_IOS = "ios";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDAppRatingParser class.</summary>
        /// <param name="androidParser">CPDAppRatingAndroid parser instance used to parse 'cpd-app-rating/android' values.</param>
        /// <param name="iOSParser">CPDAppRatingIOS parser instance used to parse 'cpd-app-rating/ios' values.</param>
        public CPDAppRatingParser(IParser<XElement, CPDAppRatingAndroid> androidParser, IParser<XElement, CPDAppRatingIOS> iOSParser)
        {
            // The platform parsers are injected so they can be replaced; null throws.
            this._AndroidParser = androidParser ?? throw new ArgumentNullException(nameof(androidParser));
            this._IOSParser = iOSParser ?? throw new ArgumentNullException(nameof(iOSParser));
        }
        #endregion

        #region Fields
        IParser<XElement, CPDAppRatingAndroid> _AndroidParser;
        IParser<XElement, CPDAppRatingIOS> _IOSParser;
        #endregion

        #region Methods
        CPDAppRating IParser<XElement, CPDAppRating>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDAppRating" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDAppRating Parse(XElement input)
        {
            CPDAppRating result = null;

            // The root must be cpd-app-rating. Anything else, or null, gives null.
            if (input != null && input.Name == TAGNAME_CPDAPPRATING)
            {
                result = new CPDAppRating();

                // Each platform child is passed to its own parser. A platform that is missing
                // leaves its property null, and a platform parser may itself return null when the
                // element name does not match.
                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case TAGNAME_ANDROID:
                            // This platform child element is handed on as it is, so the android
                            // parser's own name check is the one that passes for it.
                            result.Android = _AndroidParser.Parse(el);
                            break;

                        case TAGNAME_IOS:
                            result.iOS = _IOSParser.Parse(el);
                            break;
                    }
                }

                // No attributes are recognised.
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

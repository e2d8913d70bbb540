using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDAppRating Android Parser</summary>
    public class CPDAppRatingAndroidParser : ParserBase, IParser<XElement, CPDAppRatingAndroid>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-app-rating/android' tag name.</summary>
        const String TAGNAME_ANDROID = "android";
        /// <summary>Constant for the name of the 'cpd-app-rating/android/app-rating-enabled' tag name.</summary>
        const String TAGNAME_APPRATINGENABLED = "app-rating-enabled";
        /// <summary>Constant for the name of the 'cpd-app-rating/android/reset-minimal-build-number' tag name.</summary>
        const String TAGNAME_RESETMINIMALBUILDNUMBER = "reset-minimal-build-number";
        /// <summary>Constant for the name of the 'cpd-app-rating/android/number-of-stream-starts' tag name.</summary>
        const String TAGNAME_NUMBEROFSTREAMSTARTS = "number-of-stream-starts";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDAppRatingAndroidParser class</summary>
        /// <param name="boolParser">Boolean parser instance used to parse 'app-rating-enabled' values.</param>
        /// <param name="intParser">Integer parser instance used to parse 'reset-minimal-build-number' and 'number-of-stream-starts' values.</param>
        public CPDAppRatingAndroidParser(IParser<String, Boolean?> boolParser, IParser<String, Int32?> intParser)
        {
            // Both parsers are required up front, so Parse never has to check them for null.
            this._BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            this._IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
        }
        #endregion

        #region Fields
        IParser<String, Boolean?> _BoolParser;
        IParser<String, Int32?> _IntParser;
        #endregion

        #region Methods
        /// <summary>
        /// Explicit interface entry point, which forwards to the overridable Parse so subclasses
        /// can change the behaviour.
        /// </summary>
        CPDAppRatingAndroid IParser<XElement, CPDAppRatingAndroid>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDAppRatingAndroid" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDAppRatingAndroid Parse(XElement input)
        {
            CPDAppRatingAndroid result = null;

            // Element names are compared with their namespace included, so an android element in
            // any namespace is rejected and null is returned.
            if (input != null && input.Name == TAGNAME_ANDROID)
            {
                result = new CPDAppRatingAndroid();

                // Unknown child elements are skipped. If a name repeats, the last occurrence wins.
                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case TAGNAME_APPRATINGENABLED:
                            // The injected parser decides how malformed text is handled, so the
                            // result may be null rather than an exception.
                            result.AppRatingEnabled = _BoolParser.Parse(el.Value);
                            break;

                        case TAGNAME_RESETMINIMALBUILDNUMBER:
                            result.ResetMinimalBuildNumber = _IntParser.Parse(el.Value);
                            break;

                        case TAGNAME_NUMBEROFSTREAMSTARTS:
                            result.NumberOfStreamStarts = _IntParser.Parse(el.Value);
                            break;
                    }
                }

                // No attributes are recognised yet; the empty switch leaves a place to add them.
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

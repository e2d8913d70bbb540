/*
 * Turns an <android> XML element into a CPDAppRatingAndroid by reading each known child element
 * and handing its text to the injected bool, int or TimeSpan parser. The constructor requires all
 * three parsers, so an instance cannot be built with one missing. Parse returns null for a null
 * input or any element not named android, and a populated object otherwise. Children with other
 * names are skipped, and a child that appears twice overwrites the earlier value because each case
 * simply assigns.
 */
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDAppRatingAndroidParser : ParserBase<XElement, CPDAppRatingAndroid>
    {

        #region Constants

        private const string ELEMENTNAME_ANDROID = "android";
        private const string ELEMENTNAME_APPRATINGENABLED = "app-rating-enabled";
        private const string ELEMENTNAME_RESETMINIMALBUILDNUMBER = "reset-minimal-build-number";
        private const string ELEMENTNAME_NUMBEROFSTREAMSTARTS = "number-of-stream-starts";
        private const string ELEMENTNAME_STREAMINGTIME = "streaming-time";

        #endregion

        #region Properties

        private readonly IParser<string, bool?> _BoolParser;
        private readonly IParser<string, int?> _IntParser;
        private readonly IParser<string, TimeSpan?> _TimeSpanParser;

        #endregion

        #region Constructor(s)
        public CPDAppRatingAndroidParser(IParser<string, bool?> boolParser,
                                         IParser<string, int?> intParser,
                                         IParser<string, TimeSpan?> timeSpanParser)
        {
            _BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            _IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            _TimeSpanParser = timeSpanParser ?? throw new ArgumentNullException(nameof(timeSpanParser));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Properties keep their defaults when a child element is absent, so an empty
        /// &lt;android/&gt; yields an object rather than null.
        /// </summary>
        protected override CPDAppRatingAndroid Parse(XElement input)
        {
            CPDAppRatingAndroid appRatingAndroid = null;

            if (input != null && input.Name == ELEMENTNAME_ANDROID)
            {
                appRatingAndroid = new CPDAppRatingAndroid();
                foreach (XElement elChild in input.Elements())
                {
                    // Name.ToString() includes any namespace as {uri}name, so only children
                    // without a namespace match the constants.
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_APPRATINGENABLED:
                            appRatingAndroid.AppRatingEnabled = _BoolParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_RESETMINIMALBUILDNUMBER:
                            appRatingAndroid.ResetMinimalBuildNumber = _IntParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_NUMBEROFSTREAMSTARTS:
                            appRatingAndroid.NumberOfStreamStarts = _IntParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_STREAMINGTIME:
                            // Duration() takes the absolute value, so a parsed -00:10:00 is stored
                            // as 00:10:00; a null parse result stays null through the ?. operator.
                            appRatingAndroid.StreamingTime = _TimeSpanParser.Parse(elChild.Value)?.Duration();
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

            return appRatingAndroid;
        }

        #endregion
    }
}

/*
 * Converts an <android> element from the mandatory-update section into a
 * CPDMandatoryUpdateAndroid. The minimal build number is parsed through the injected int parser,
 * while minimum version and package name are copied as raw text. Parse returns null for a null
 * input or an element not named android, and otherwise returns a new object even when no child is
 * recognised.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDMandatoryUpdateAndroidParser : ParserBase<XElement, CPDMandatoryUpdateAndroid>
    {
        #region Constants

        private const string ELEMENTNAME_ANDROID = "android";
        private const string ELEMENTNAME_MINIMALBUILDNUMBER = "minimal-build-number";
        private const string ELEMENTNAME_MINIMUMVERSION = "minimum-version";
        private const string ELEMENTNAME_PACKAGENAME = "package-name";
        #endregion

        #region Properties

        private readonly IParser<string, int?> _IntParser;

        #endregion

        #region Constructor(s)

        public CPDMandatoryUpdateAndroidParser(IParser<string, int?> intParser)
        {
            _IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
        }

        #endregion

        #region Methods

        protected override CPDMandatoryUpdateAndroid Parse(XElement input)
        {
            CPDMandatoryUpdateAndroid android = null;

            if (input != null && input.Name == ELEMENTNAME_ANDROID)
            {
                android = new CPDMandatoryUpdateAndroid();
                foreach (XElement elChild in input.Elements())
                {
                    switch (elChild.Name.ToString())
                    {
                        case ELEMENTNAME_MINIMALBUILDNUMBER:
                            // The build number becomes an int? via the injected parser, so text
                            // such as 1024 is stored as 1024; the parser decides what unparseable
                            // text yields.
                            android.MinimalBuildNumber = _IntParser.Parse(elChild.Value);
                            break;
                        case ELEMENTNAME_MINIMUMVERSION:
                            android.MinimumVersion = elChild.Value;
                            break;
                        case ELEMENTNAME_PACKAGENAME:
                            // Value concatenates all descendant text, so surrounding whitespace in
                            // the XML is kept as part of the package name.
                            android.PackageName = elChild.Value;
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

            return android;
        }

        #endregion

    }
}

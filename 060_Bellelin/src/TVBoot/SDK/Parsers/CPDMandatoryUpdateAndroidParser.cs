using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDMandatoryUpdate Android Parser</summary>
    public class CPDMandatoryUpdateAndroidParser : ParserBase, IParser<XElement, CPDMandatoryUpdateAndroid>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-mandatory-update/android' tag name.</summary>
        const String TAGNAME_ANDROID = "android";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/android/minimal-build-number' tag name.</summary>
        const String TAGNAME_MINIMALBUILDNUMBER = "minimal-build-number";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/android/minimum-version' tag name.</summary>
        const String TAGNAME_MINIMUMVERSION = "minimum-version";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/android/package-name' tag name.</summary>
        const String TAGNAME_PACKAGENAME = "package-name";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDMandatoryUpdateAndroidParser class</summary>
        /// <param name="intParser">Integer parser instance used to parse 'minimal-build-number' values.</param>
        public CPDMandatoryUpdateAndroidParser(IParser<String, Int32?> intParser)
        {
            // This is the only dependency. A null argument throws.
            this._IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
        }
        #endregion

        #region Fields
        IParser<String, Int32?> _IntParser;
        #endregion

        #region Methods
        CPDMandatoryUpdateAndroid IParser<XElement, CPDMandatoryUpdateAndroid>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDMandatoryUpdateAndroid" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDMandatoryUpdateAndroid Parse(XElement input)
        {
            CPDMandatoryUpdateAndroid result = null;

            // The root must be named android with no namespace, otherwise null is returned.
            if (input != null && input.Name == TAGNAME_ANDROID)
            {
                result = new CPDMandatoryUpdateAndroid();

                // Unknown children are ignored, and the last duplicate wins.
                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case TAGNAME_MINIMALBUILDNUMBER:
                            // A missing or malformed build number depends on the injected int
                            // parser; with IntParser it becomes null.
                            result.MinimalBuildNumber = _IntParser.Parse(el.Value);
                            break;

                        case TAGNAME_MINIMUMVERSION:
                            // The version text is stored as it is, with no comparison or
                            // validation.
                            result.MinimumVersion = el.Value;
                            break;

                        case TAGNAME_PACKAGENAME:
                            result.PackageName = el.Value;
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

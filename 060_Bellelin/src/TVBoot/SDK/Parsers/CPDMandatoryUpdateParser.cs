using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>CPDMandatoryUpdate Parser</summary>
    public class CPDMandatoryUpdateParser : ParserBase, IParser<XElement, CPDMandatoryUpdate>
    {
        #region Constants
        /// <summary>Constant for the name of the 'cpd-mandatory-update' tag name.</summary>
        const String TAGNAME_CPDMANDATORYUPDATE = "cpd-mandatory-update";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/android' tag name.</summary>
        const String TAGNAME_ANDROID = "android";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/ios' tag name.</summary>
        const String TAGNAME_IOS = "ios";
        /// <summary>Constant for the name of the 'cpd-mandatory-update/windows' tag name.</summary>
        const String TAGNAME_WINDOWS = "windows";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the CPDMandatoryUpdateParser class.</summary>
        /// <param name="androidParser">CPDMandatoryUpdateAndroid parser instance used to parse 'cpd-mandatory-update/android' values.</param>
        /// <param name="iOSParser">CPDMandatoryUpdateIOS parser instance used to parse 'cpd-mandatory-update/ios' values.</param>
        /// <param name="windowsParser">CPDMandatoryUpdateWindows parser instance used to parse 'cpd-mandatory-update/windows' values.</param>
        public CPDMandatoryUpdateParser(IParser<XElement, CPDMandatoryUpdateAndroid> androidParser, IParser<XElement, CPDMandatoryUpdateIOS> iOSParser, IParser<XElement, CPDMandatoryUpdateWindows> windowsParser)
        {
            // All three platform parsers are required, and a null argument throws
            // ArgumentNullException.
            this._AndroidParser = androidParser ?? throw new ArgumentNullException(nameof(androidParser));
            this._IOSParser = iOSParser ?? throw new ArgumentNullException(nameof(iOSParser));
            this._WindowsParser = windowsParser ?? throw new ArgumentNullException(nameof(windowsParser));
        }
        #endregion

        #region Fields
        IParser<XElement, CPDMandatoryUpdateAndroid> _AndroidParser;
        IParser<XElement, CPDMandatoryUpdateIOS> _IOSParser;
        IParser<XElement, CPDMandatoryUpdateWindows> _WindowsParser;
        #endregion

        #region Methods
        CPDMandatoryUpdate IParser<XElement, CPDMandatoryUpdate>.Parse(XElement input)
        {
            return this.Parse(input);
        }

        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; a <see cref="CPDMandatoryUpdate" /> instance containing the data; otherwise null.</returns>
        protected virtual CPDMandatoryUpdate Parse(XElement input)
        {
            CPDMandatoryUpdate result = null;

            // The root must be cpd-mandatory-update, otherwise null is returned, including for
            // null input.
            if (input != null && input.Name == TAGNAME_CPDMANDATORYUPDATE)
            {
                result = new CPDMandatoryUpdate();

                // Each platform child element is handed to its own parser. A missing platform
                // leaves its property null, and a later duplicate overwrites an earlier one.
                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case TAGNAME_ANDROID:
                            result.Android = _AndroidParser.Parse(el);
                            break;

                        case TAGNAME_IOS:
                            result.iOS = _IOSParser.Parse(el);
                            break;

                        case TAGNAME_WINDOWS:
                            // The windows element goes to the windows parser, which has no
                            // dependencies of its own.
                            result.Windows = _WindowsParser.Parse(el);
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

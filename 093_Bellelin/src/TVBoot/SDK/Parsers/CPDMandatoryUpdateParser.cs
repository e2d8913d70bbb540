/*
 * Assembles a CPDMandatoryUpdate from an element whose android, ios, tvos and windows children are
 * each passed whole to a per-platform parser chosen by element name. The constructor takes three
 * parsers rather than four because ios and tvos share one Apple parser. The sub-parsers do their
 * own name checks where they have them. Children with other names are ignored, and platforms
 * absent from the input keep their default values.
 */
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDMandatoryUpdateParser : ParserBase<XElement, CPDMandatoryUpdate>
    {

        #region Constant(s)

        private const string ELEMENTNAME_ANDROID = "android";
        private const string ELEMENTNAME_IOS = "ios";
        private const string ELEMENTNAME_TVOS = "tvos";
        private const string ELEMENTNAME_WINDOWS = "windows";

        #endregion

        #region Properties

        private readonly IParser<XElement, CPDMandatoryUpdateAndroid> _AndroidParser;
        private readonly IParser<XElement, CPDMandatoryUpdateApple> _AppleParser;
        private readonly IParser<XElement, CPDMandatoryUpdateWindows> _WindowsParser;

        #endregion

        #region Constructor(s)

        public CPDMandatoryUpdateParser(IParser<XElement, CPDMandatoryUpdateAndroid> androidParser,
                                        IParser<XElement, CPDMandatoryUpdateApple> appleParser,
                                        IParser<XElement, CPDMandatoryUpdateWindows> windowsParser)
        {
            _AndroidParser = androidParser ?? throw new ArgumentNullException(nameof(androidParser));
            _AppleParser = appleParser ?? throw new ArgumentNullException(nameof(appleParser));
            _WindowsParser = windowsParser ?? throw new ArgumentNullException(nameof(windowsParser));
        }

        #endregion

        #region Methods

        protected override CPDMandatoryUpdate Parse(XElement input)
        {
            // The object is created before any inspection, and the input's own name is not
            // compared with any constant, so the children of any element are scanned.
            CPDMandatoryUpdate mandatoryUpdate = new CPDMandatoryUpdate();
            foreach (XElement elChild in input.Elements())
            {
                switch (elChild.Name.ToString())
                {
                    case ELEMENTNAME_ANDROID:
                        mandatoryUpdate.Android = _AndroidParser.Parse(elChild);
                        break;
                    case ELEMENTNAME_IOS:
                        mandatoryUpdate.iOS = _AppleParser.Parse(elChild);
                        break;
                    case ELEMENTNAME_WINDOWS:
                        mandatoryUpdate.Windows = _WindowsParser.Parse(elChild);
                        break;
                    case ELEMENTNAME_TVOS:
                        // tvOS goes through the same Apple parser as iOS, so both properties share
                        // one type and layout; that parser checks no element name, so it accepts
                        // either element.
                        mandatoryUpdate.tvOS = _AppleParser.Parse(elChild);
                        break;
                }
            }
            foreach (XAttribute attChild in input.Attributes())
            {
                switch (attChild.Name.ToString())
                {

                }
            }

            return mandatoryUpdate;
        }

        #endregion



    }
}

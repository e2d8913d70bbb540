/*
 * Maps an Apple-platform mandatory-update element to a CPDMandatoryUpdateApple, keeping
 * MinimumVersion as text and turning UpdateLink into a Uri through the injected parser.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class CPDMandatoryUpdateAppleParser : ParserBase<XElement, CPDMandatoryUpdateApple>
    {
        #region Constants

        private const string ELEMENTNAME_MINIMUMVERSION = "MinimumVersion";
        private const string ELEMENTNAME_UPDATELINK = "UpdateLink";

        #endregion

        #region Properties

        private readonly IParser<string, Uri> _UriParser;

        #endregion

        #region Constructor(s)

        public CPDMandatoryUpdateAppleParser(IParser<string, Uri> uriParser)
        {
            _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }

        #endregion

        #region Methods

        protected override CPDMandatoryUpdateApple Parse(XElement input)
        {
            // Only a null input gives a null result.
            if(input == null)
            {
                return null; 
            }

            // The element's own name is never checked, which lets the same instance serve both the
            // ios and the tvos elements. Any non-null element yields an object, and unknown
            // children are ignored.
            CPDMandatoryUpdateApple mandatoryUpdateApple = new CPDMandatoryUpdateApple();
            foreach (XElement elChild in input.Elements())
            {
                switch (elChild.Name.ToString())
                {
                    case ELEMENTNAME_MINIMUMVERSION:
                        mandatoryUpdateApple.MinimumVersion = elChild.Value;
                        break;
                    case ELEMENTNAME_UPDATELINK:
                        // A repeated UpdateLink overwrites the earlier one, and the Uri parser's
                        // result is stored as returned.
                        mandatoryUpdateApple.UpdateLink = _UriParser.Parse(elChild.Value);
                        break;
                }
            }
            foreach (XAttribute attChild in input.Attributes())
            {
                switch (attChild.Name.ToString())
                {
                }
            }

            return mandatoryUpdateApple;
        }

        #endregion
    }
}

/*
 * Reads the root's Consents child into a T_GetConsentList through an injected parser and exposes
 * it as ConsentList. The parser defaults to the factory's GetConsentListParser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetConsents : BaseBTAResponse
    {

        #region Constants
        /// <summary>
        /// Unlike the other responses' element constants, this one is private, so only this class
        /// holds the Consents element name.
        /// </summary>
        private const string PropertyConsents = "Consents";
        #endregion

        #region Fields

        private readonly IParser<XElement, T_GetConsentList> _GetConsentListParser;

        #endregion

        #region Constructor

        public BTAResponseGetConsents()
            : this(ParserFactory.GetConsentListParser)
        {
        }

        protected BTAResponseGetConsents(IParser<XElement, T_GetConsentList> getConsentListParser)
        {
            this._GetConsentListParser = getConsentListParser ?? throw new ArgumentNullException(nameof(getConsentListParser));
        }

        #endregion

        #region Properties
        public T_GetConsentList ConsentList { get; private set; }

        #endregion

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
            // The root must exist because it is not null-checked. A missing Consents child reaches
            // the parser as null.
            ConsentList = _GetConsentListParser.Parse(doc.Root.Element(PropertyConsents));
        }

    }
}

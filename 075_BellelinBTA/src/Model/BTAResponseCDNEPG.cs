/*
 * Turns an XML response into an airing list. Parse runs the base parse, then hands the root's
 * AiringList child to a parser supplied at construction, by default the factory's airing-list
 * parser. The result is stored in a property that only this class can set.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseCDNEPG : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyAiringList = "AiringList";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_AiringList> _AiringListParser;

        #endregion

        #region Constructor

        public BTAResponseCDNEPG()
            : this(ParserFactory.AiringListParser)
        {
        }

        /// <summary>
        /// Protected so a derived class can inject a different parser. Null is rejected here, so
        /// Parse never calls through a missing parser.
        /// </summary>
        protected BTAResponseCDNEPG(IParser<XElement, T_AiringList> airingListParser)
        {
            this._AiringListParser = airingListParser ?? throw new ArgumentNullException(nameof(airingListParser));
        }

        #endregion

        #region Properties

        public T_AiringList AiringList { get; private set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Element returns null when no AiringList child exists, and that null goes to the
            // parser as is. Root is read without a null check, so the document must have a root
            // element.
            this.AiringList = this._AiringListParser.Parse(document.Root.Element(PropertyAiringList));
        }

        #endregion

    }

}

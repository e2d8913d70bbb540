/*
 * Has the same shape as the CDNEPG response but reads the root's AiringList2 child into a
 * T_AiringListv2. It uses an injected parser that defaults to the factory's AiringList2Parser. The
 * property keeps the name AiringList even though the XML element name differs.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseCDNEPG_v42 : BaseBTAResponse
    {
        #region Constants

        /// <summary>
        /// The constant keeps the PropertyAiringList name but holds AiringList2, so changing it
        /// changes which child element Parse reads.
        /// </summary>
        internal const string PropertyAiringList = "AiringList2";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_AiringListv2> _AiringListParser;

        #endregion

        #region Constructor

        public BTAResponseCDNEPG_v42()
            : this(ParserFactory.AiringList2Parser)
        {
        }

        protected BTAResponseCDNEPG_v42(IParser<XElement, T_AiringListv2> airingListParser)
        {
            this._AiringListParser = airingListParser ?? throw new ArgumentNullException(nameof(airingListParser));
        }

        #endregion

        #region Properties

        public T_AiringListv2 AiringList { get; private set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // The root must exist because it is not null-checked. A missing AiringList2 child
            // reaches the parser as null.
            this.AiringList = this._AiringListParser.Parse(document.Root.Element(PropertyAiringList));
        }

        #endregion

    }

}

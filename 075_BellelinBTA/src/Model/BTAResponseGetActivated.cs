/*
 * Reads the root's Activated child into a T_Activated through an injected parser and exposes it as
 * a settable property. The parser defaults to the factory's ActivatedParser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetActivated : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyActivated = "Activated";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_Activated> _ActivatedParser;

        #endregion

        #region Constructor

        public BTAResponseGetActivated()
            : this(ParserFactory.ActivatedParser)
        {
        }

        /// <summary>
        /// Protected so a subclass can inject another parser. Passing null throws
        /// ArgumentNullException naming activatedParser.
        /// </summary>
        protected BTAResponseGetActivated(IParser<XElement, T_Activated> activatedParser)
        {
            this._ActivatedParser = activatedParser ?? throw new ArgumentNullException(nameof(activatedParser));
        }

        #endregion

        #region Properties 

        public T_Activated Activated { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // The root must exist because it is not null-checked. A missing Activated child is
            // passed to the parser as null.
            Activated = _ActivatedParser.Parse(document.Root.Element(PropertyActivated));
        }

        #endregion

    }

}

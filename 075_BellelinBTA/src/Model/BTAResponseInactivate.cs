/*
 * Reads an inactivate reply by running the base parse and then handing the root's Activated child
 * to a T_Activated parser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseInactivate : BaseBTAResponse
    {
        internal const string PropertyActivated = "Activated";

        private readonly IParser<XElement, T_Activated> _ActivatedParser;


        public BTAResponseInactivate() : this(ParserFactory.ActivatedParser)
        { }

        /// <summary>
        /// This constructor is private, unlike the protected ones of the sibling responses, so
        /// subclasses cannot supply a different parser; null is rejected.
        /// </summary>
        private BTAResponseInactivate(IParser<XElement, T_Activated> activatedParser)
        {
            _ActivatedParser = activatedParser ?? throw new ArgumentNullException(nameof(activatedParser));
        }


        public T_Activated Activated { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Activated = _ActivatedParser.Parse(document.Root.Element(PropertyActivated));
        }
    }
}

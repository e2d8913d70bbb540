/*
 * Builds a Taste, filling it as a collection of GenesRepresentation entries parsed by the injected
 * parser from its "genes-representation" children, and copies the text of the
 * textual-representation child. A null element gives null; other children and all attributes are
 * ignored.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class TasteParser : BTAParserBase, IParser<XElement, Taste>
    {
        private readonly IParser<XElement, GenesRepresentation> _GenesRepresentationParser;


        public TasteParser(IParser<XElement, GenesRepresentation> genesRepresentationParser) {
            _GenesRepresentationParser = genesRepresentationParser ?? throw new ArgumentNullException("genesRepresentationParser");

        }

        public Taste Parse(XElement element)
        {
            Taste res = null;
            if (element != null)
            {
                res = new Taste();
                
                res.AddRange(element.Elements("genes-representation").Select(e => _GenesRepresentationParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "genes-representation": 
                            break;
                        // If several textual-representation children appear, only the last is
                        // kept; its Value includes any nested text.
                        case "textual-representation": res.TextualRepresentation = e.Value;
                            break;
                    }
                }
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }
}

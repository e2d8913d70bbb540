/*
 * Turns a taste element into a Taste, which holds its parsed genes-representation children
 * directly through AddRange and also carries a textual representation and an id. Gene parsing is
 * delegated to the injected parser, while the text fields are copied straight from the XML. A null
 * element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TasteParser : ParserBase<XElement, Taste>
    {
        #region MEMBERS       
        private readonly IParser<XElement, GenesRepresentation> _GenesRepresentationParser;
        #endregion

        #region CONSTRUCTOR
        public TasteParser(IParser<XElement, GenesRepresentation> genesRepresentationParser)
        {
            this._GenesRepresentationParser = genesRepresentationParser ?? throw new ArgumentNullException(nameof(genesRepresentationParser));
        }
        #endregion 

        #region Methods
        protected override Taste Parse(XElement element)
        {
            Taste result = null;

            if (element != null)
            {
                result = new Taste();

                // Every genes-representation child is parsed in document order and appended before
                // the loop runs. With none present, the Taste stays empty.
                result.AddRange(element.Elements("genes-representation").Select(e => this._GenesRepresentationParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "genes-representation":
                            break;
                        case "textual-representation":
                            // XElement.Value concatenates all descendant text, so nested markup
                            // inside textual-representation is flattened into one string. A
                            // repeated child overwrites the earlier text.
                            result.TextualRepresentation = item.Value;
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "id":
                            // The id is kept as a raw string. A missing attribute leaves Id unset.
                            result.Id = attribute.Value;
                            break;
                    }
                }
            }

            return result;
        }
        #endregion
    }
}

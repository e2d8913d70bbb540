/*
 * Builds an AutoSuggest from one element. A GeneRef child is handed to the injected gene-ref
 * parser, the text of Hint and title children is copied, and the type attribute is copied. A null
 * element gives null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class AutoSuggestParser : ParserBase<XElement, Model.AutoSuggest>
    {
        private readonly IParser<XElement, Model.T_Gene_ref> _GeneRefParser;

        public AutoSuggestParser(IParser<XElement, Model.T_Gene_ref> geneRefParser)
        {
            if (geneRefParser == null)
                throw new ArgumentNullException("geneRefParser");
            _GeneRefParser = geneRefParser;
        }
         
        protected override Model.AutoSuggest Parse(XElement element)
        {
            Model.AutoSuggest data = null;

            if (element != null)
            {
                data = new Model.AutoSuggest();
                // Children are matched on their full name, which includes a namespace in braces if
                // one is set, so namespaced children fall through. Unknown names are skipped, and
                // when a name repeats, the last occurrence overwrites earlier ones.
                foreach (XElement e in element.Elements())
                {
                    string elementName = e.Name.ToString();

                    switch (elementName)
                    {
                        case "GeneRef":
                            data.GeneRef = _GeneRefParser.Parse(e);
                            break;
                        case "Hint":
                            // Value joins the text of the element and all of its descendants.
                            data.Hint = e.Value;
                            break;
                        case "title":
                            data.Title = e.Value;
                            break;
                    }
                }

                foreach(XAttribute a in element.Attributes())
                {
                    string atttributeName = a.Name.ToString();
                    switch(atttributeName)
                    {
                        case "type":
                            // The attribute text is stored as is; any other attribute is skipped.
                            data.Type = a.Value;
                            break;
                    }
                }
            }

            return data;
        }
    }
}

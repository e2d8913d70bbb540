/*
 * Builds a T_GeneRefList from an XML element by passing each direct GeneRef child to the injected
 * T_Gene_ref parser and adding the results in order. A null element gives null. No GeneRef
 * children give an empty list. Attributes and other children have no effect.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class GeneRefListParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_GeneRefList>
    {
        private IParser<XElement, T_Gene_ref> _GeneRefParser;

        public GeneRefListParser(IParser<XElement, T_Gene_ref> geneRefParser)
        {
            // A null dependency throws ArgumentNullException at construction.
            _GeneRefParser = geneRefParser ?? throw new ArgumentNullException(nameof(geneRefParser));
        }





        public T_GeneRefList Parse(XElement element)
        {
            Bellelin.BTA.Model.T_GeneRefList geneRefList = null;
            if (element != null)
            {
                geneRefList = new T_GeneRefList();

                // Two GeneRef children give two entries in source order. The nested parser reads
                // only the ref attribute of each child.
                geneRefList.AddRange(element.Elements("GeneRef").Select(e => _GeneRefParser.Parse(e)));



                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "GeneRef":
                            break;
                    }

                }

                foreach (var item in element.Attributes())
                {

                    string attrName = item.Name.ToString();

                }

            }
            return geneRefList;
        }
    }
}

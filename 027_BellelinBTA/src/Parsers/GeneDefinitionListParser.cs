/*
 * Builds a T_GeneDefinitionList from an XML element. Each direct child named gene, in lowercase,
 * is passed to the injected Gene parser and added in document order. The count attribute becomes
 * CountByServer. A null element gives null. A non-integer count throws.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{



    public class GeneDefinitionListParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_GeneDefinitionList>
    {
        private readonly IParser<XElement, Gene> _GeneParser;

        public GeneDefinitionListParser(IParser<XElement, Gene> geneParser)
        {
            _GeneParser = geneParser ?? throw new ArgumentNullException(nameof(geneParser));
        }





        public T_GeneDefinitionList Parse(XElement element)
        {
            Bellelin.BTA.Model.T_GeneDefinitionList t_GeneDefinitionList = null;
            if (element != null)
            {
                t_GeneDefinitionList = new T_GeneDefinitionList();

                // The lowercase name matters: a child named Gene is not matched. Each matching
                // child is parsed exactly once as AddRange consumes the query.
                t_GeneDefinitionList.AddRange(element.Elements("gene").Select(e => _GeneParser.Parse(e)));



                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        case "gene":
                            break;
                    }

                }

                foreach (var attr in element.Attributes())
                {

                    string attrName = attr.Name.ToString();

                    switch (attrName)
                    {
                        // Stored as reported, so CountByServer may differ from the number of genes
                        // actually added above. When the attribute is missing, the property is not
                        // set here.
                        case "count":
                            t_GeneDefinitionList.CountByServer = int.Parse(attr.Value);
                            break;
                    }

                }

            }
            return t_GeneDefinitionList;
        }
    }
}

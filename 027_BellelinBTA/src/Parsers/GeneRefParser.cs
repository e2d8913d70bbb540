/*
 * Builds a T_Gene_ref from an XML element by copying its ref attribute as a string. A null element
 * gives null. Without a ref attribute, Ref is left unset. Child elements do not affect the result.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class GeneRefParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_Gene_ref>
    {


        public T_Gene_ref Parse(XElement element)
        {
            Bellelin.BTA.Model.T_Gene_ref tGene_ref = null;
            if (element != null)
            {
                tGene_ref = new T_Gene_ref();

                // The switch has no cases, so every child is passed over.
                foreach (XElement item in element.Elements())
                {
                    string localName = item.Name.ToString();

                    switch (localName)
                    {

                    }
                }

                foreach (var item in element.Attributes())
                {
                    string attrName = item.Name.ToString();

                    switch (attrName)
                    {
                        // The attribute name is matched exactly and in lowercase. The value is
                        // stored as written, with no check.
                        case "ref":
                            tGene_ref.Ref = item.Value;
                            break;
                    }
                }

            }
            return tGene_ref;
        }
    }
}

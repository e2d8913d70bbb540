using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Collects one entry per "MDP" child in document order. Other children and all attributes are
    /// ignored.
    /// </summary>
    public class MDPsParser : BTAParserBase, IParser<XElement, T_MDPs>
    {
        IParser<XElement, T_MDP> _MDPParser;
        public MDPsParser(IParser<XElement, T_MDP> mdpParser)
        {
            if (mdpParser == null) throw new ArgumentNullException("mdpParser");

            _MDPParser = mdpParser;
        }
        public T_MDPs Parse(XElement element)
        {
            T_MDPs returnModel = null;
            if (element != null)
            {
                returnModel = new T_MDPs();

                

                foreach (XElement childElement in element.Elements())
                {
                    string localName = childElement.Name.ToString();
                    switch (localName)
                    {
                        case "MDP":
                            // Unlike the sibling list parsers, items are added inside the loop, so
                            // no separate AddRange call may be added.
                            returnModel.Add(_MDPParser.Parse(childElement));
                            break;
                    }

                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attName = attribute.Name.ToString();
                    switch (attName)
                    {
                    }

                }
            }
            return returnModel;
        }
    }
}

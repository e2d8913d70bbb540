using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Only the MDPID attribute is read. Child elements are walked but ignored.
    /// </summary>
    public class MDPParser : BTAParserBase, IParser<XElement, T_MDP>
    {
        public T_MDP Parse(XElement element)
        {
            T_MDP returnElement = null;
            if (element != null)
            {
                returnElement = new T_MDP();

                foreach (XElement childElement in element.Elements())
                {
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attName = attribute.Name.ToString();
                    switch (attName)
                    {
                        case "MDPID":
                            returnElement.MDPId = attribute.Value;
                            break;
                    }

                }
            }
            return returnElement;
        }
    }
}

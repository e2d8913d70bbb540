using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Reads an MDP, whose only data is the MDPID attribute.
    /// </summary>
    internal class MDPParser : ParserBase<XElement, T_MDP>
    {
        protected override T_MDP Parse(XElement element)
        {
            T_MDP val = null;

            if (element != null)
            {
                val = new T_MDP();

                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                    }
                }

                foreach (var item in element.Attributes())
                {
                    switch (item.Name.ToString())
                    {
                        case "MDPID":
                            {
                                // The ID is kept as the raw attribute string. An absent attribute
                                // leaves MDPId unset.
                                var param = item.Value;
                                val.MDPId = param;
                            }
                            break;
                    }
                }
            }

            return val;
        }
    }
}

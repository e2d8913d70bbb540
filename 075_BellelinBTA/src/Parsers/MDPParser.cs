/*
 * Builds a T_MDP that holds only the MDPID attribute of an MDP element, copied as text; children
 * are not read.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class MDPParser : ParserBase<XElement, T_MDP>
    {
        protected override T_MDP Parse(XElement element)
        {
            T_MDP result = null;

            if (element != null)
            {
                result = new T_MDP();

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
                                // Without an MDPID attribute, the result is still created with
                                // MDPId left unset; only a null element yields null.
                                var param = item.Value;
                                result.MDPId = param;
                            }
                            break;
                    }
                }
            }

            return result;
        }
    }
}

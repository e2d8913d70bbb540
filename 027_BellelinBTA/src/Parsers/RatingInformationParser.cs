/*
 * Builds a T_RatingInformation from the RatingCode and RatingType children of an XML element.
 * Attributes are not read, and a null element gives null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RatingInformationParser : BTAParserBase, IParser<XElement, T_RatingInformation>
    {
        public T_RatingInformation Parse(XElement element)
        {
            T_RatingInformation ret = null;

            if (element != null)
            {
                ret = new T_RatingInformation();
                foreach (var el in element.Elements())
                    switch (el.Name.ToString())
                    {
                        case "RatingCode":
                            ret.RatingCode = el.Value;
                            break;

                        case "RatingType":
                            // RatingType text is matched by exact name against RatingType.Values,
                            // so an unknown name gives the default value instead of throwing.
                            // RatingCode is kept as raw text.
                            ret.RatingType = RatingType.Values.FirstOrDefault(r => r.Name == el.Value);
                            break;
                    }
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                    }
            }

            return ret;
        }
    }
}

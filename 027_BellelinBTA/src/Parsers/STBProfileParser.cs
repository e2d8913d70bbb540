/*
 * Returns a new, empty T_STBProfile for any non-null element without reading its children or
 * attributes, and null for a null element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class STBProfileParser : BTAParserBase, IParser<XElement, T_STBProfile>
    {
        public T_STBProfile Parse(XElement element)
        {
            T_STBProfile returnValue = null;

            if (element != null)
            {
                returnValue = new T_STBProfile();
            }

            return returnValue;
        }
    }
}

/*
 * Reads the Name and Language children of a display name element as plain text into a
 * T_DisplayName, returning null for a null element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class DisplayNameParser : ParserBase<XElement, T_DisplayName>
    {
        protected override T_DisplayName Parse(XElement element)
        {
            T_DisplayName value = null;

            if (element != null)
            {
                value = new T_DisplayName();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "Name":
                            // Value joins all text inside the child, and a repeated Name or
                            // Language child overwrites the one before it, so the last occurrence
                            // wins.
                            value.Name = subElement.Value;
                            break;

                        case "Language":
                            value.Language = subElement.Value;
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return value;
        }
    }
}

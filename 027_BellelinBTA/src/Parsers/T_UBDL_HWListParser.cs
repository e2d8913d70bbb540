/*
 * Parses a hardware list element into a T_UBDL_HWList. Each direct HW child is delegated to the
 * injected T_UBDL_Hardware parser, and the results are added in document order. Null input returns
 * null, and an element with no HW children gives an empty list.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_UBDL_HWListParser : BTAParserBase, IParser<XElement, T_UBDL_HWList>
    {
        private readonly IParser<XElement, T_UBDL_Hardware> _T_UBDL_HardwareParser;

        public T_UBDL_HWListParser(IParser<XElement, T_UBDL_Hardware> t_UBDL_HardwareParser)
        {
            // A required dependency; a null one fails at construction rather than during Parse.
            _T_UBDL_HardwareParser = t_UBDL_HardwareParser ?? throw new ArgumentNullException(nameof(t_UBDL_HardwareParser));
        }

        public T_UBDL_HWList Parse(XElement input)
        {
            T_UBDL_HWList iResult = null;
            if (input != null)
            {
                iResult = new T_UBDL_HWList();
                // Only direct children named exactly HW, with no namespace, are matched; other
                // children are skipped.
                iResult.AddRange(input.Elements("HW").Select(e => _T_UBDL_HardwareParser.Parse(e)));
                foreach (XElement iElement in input.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "HW":
                            break;
                    }
                }
                foreach (XAttribute iAttribute in input.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                    }
                }
            }
            return iResult;
        }
    }
}

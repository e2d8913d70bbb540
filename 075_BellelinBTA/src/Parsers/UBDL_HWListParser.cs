/*
 * Fills a T_UBDL_HWList with one T_UBDL_Hardware for each direct HW child of an XML element,
 * keeping document order. Each child is parsed by the injected hardware parser, and a null element
 * yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class UBDL_HWListParser : ParserBase<XElement, T_UBDL_HWList>
    {
        private readonly IParser<XElement, T_UBDL_Hardware> _T_UBDL_HardwareParser;

        public UBDL_HWListParser(IParser<XElement, T_UBDL_Hardware> t_UBDL_HardwareParser)
        {
            // The constructor rejects null so that Parse can call the hardware parser without
            // checking it.
            this._T_UBDL_HardwareParser = t_UBDL_HardwareParser ?? throw new ArgumentNullException("t_UBDL_HardwareParser");
        }

        protected override T_UBDL_HWList Parse(XElement input)
        {
            T_UBDL_HWList returnValue = null;
            if (input != null)
            {
                returnValue = new T_UBDL_HWList();
                // ToList runs every hardware parse before AddRange adds the results in one call.
                // With no HW children the list stays empty rather than null.
                returnValue.AddRange(input.Elements("HW").Select(e => _T_UBDL_HardwareParser.Parse(e)).ToList());
                string name;
                foreach (XElement xElement in input.Elements())
                {
                    name = xElement.Name.ToString();
                    if (name == "HW")
                    {
                    }
                }
                foreach (XAttribute xAttribute in input.Attributes())
                {
                    name = xAttribute.Name.ToString();
                }
            }
            return returnValue;
        }
    }
}

/*
 * Reads the Airings and Programs counts from the child elements of an XML element into a
 * T_ProgramSchedule, and returns null for a null element.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ProgramScheduleParser : ParserBase<XElement, T_ProgramSchedule>
    {
        protected override T_ProgramSchedule Parse(XElement element)
        {
            T_ProgramSchedule returnValue = null;
            if (element != null)
            {
                returnValue = new T_ProgramSchedule();
                string name;
                foreach (XElement xElement in element.Elements())
                {
                    name = xElement.Name.ToString();
                    switch (name)
                    {
                        case "Airings":
                            // int.Parse throws FormatException on empty or non-numeric text and
                            // OverflowException beyond Int32 range, and nothing here catches
                            // either. A repeated element overwrites the earlier value.
                            returnValue.Airings = int.Parse(xElement.Value) ;
                            break;
                        case "Programs":
                            returnValue.Programs = int.Parse(xElement.Value) ;
                            break;
                    }
                }
                foreach (XAttribute xAttribute in element.Attributes())
                {
                    name = xAttribute.Name.ToString();
                }
            }
            return returnValue;
        }
    }
}

/*
 * Reads one delta EPG entry: the Action child is looked up by name among T_EPGUpdateType.Values,
 * and the date attribute is parsed as a DateTime. Null input gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AvailableDeltaEPGParser : BTAParserBase, IParser<XElement, T_AvailableDeltaEPG>
    {
        public T_AvailableDeltaEPG Parse(XElement element)
        {
            T_AvailableDeltaEPG availableDeltaEPG = null;

            if (element != null)
            {
                availableDeltaEPG = new T_AvailableDeltaEPG();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Action":
                            // This is an exact, case-sensitive match on Name; an action that isn't
                            // recognised leaves the default value from FirstOrDefault.
                            availableDeltaEPG.Action = T_EPGUpdateType.Values.FirstOrDefault(t => t.Name == el.Value);
                            break;

                        default:
                            break;
                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "date":
                            // The same text gives the same date whatever the device's culture;
                            // text the invariant culture can't read throws FormatException.
                            availableDeltaEPG.Date = DateTime.Parse(a.Value, CultureInfo.InvariantCulture);
                            break;

                        default:
                            break;
                    }
                }
            }

            return availableDeltaEPG;
        }
    }
}

/*
 * Reads the fc_ child elements of a request-limit element into a T_BTARequestLimit: three counts
 * parsed as int, two id lists kept as raw text, and a duration given in milliseconds. Children are
 * applied in document order, so a repeated child overwrites the earlier value, and unknown
 * children are ignored.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BTARequestLimitParser : ParserBase<XElement, T_BTARequestLimit>
    {
        protected override T_BTARequestLimit Parse(XElement element)
        {
            T_BTARequestLimit value = null;

            if (element != null)
            {
                value = new T_BTARequestLimit();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "fc_HowMany":
                            {
                                // int.Parse uses the current culture and throws FormatException on
                                // empty or non-numeric text, and OverflowException past Int32
                                // range; either exception aborts the whole parse.
                                var subValue = int.Parse(subElement.Value);
                                value.HowMany = subValue;
                            }
                            break;

                        case "fc_Limit":
                            {
                                var subValue = int.Parse(subElement.Value);
                                value.Limit = subValue;
                            }
                            break;

                        case "fc_ExternalIDs":
                            // Kept as the element's raw text with no splitting; Value concatenates
                            // all descendant text.
                            value.ExternalIds = subElement.Value;
                            break;

                        case "fc_ProgIDs":
                            value.ProgIds = subElement.Value;
                            break;

                        case "fc_AiringsCount":
                            {
                                var subValue = int.Parse(subElement.Value);
                                value.AiringsCount = subValue;
                            }
                            break;

                        case "fc_EndDate-fc_StartDate":
                            {
                                // The text is read as whole milliseconds, so "90000" becomes 1
                                // minute 30 seconds; because it passes through int, durations
                                // above about 24.8 days overflow.
                                var subValue = TimeSpan.FromMilliseconds(int.Parse(subElement.Value));
                                value.EndDateStartDate = subValue;
                            }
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

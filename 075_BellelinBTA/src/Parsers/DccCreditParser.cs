/*
 * Maps a DccCredit element to T_DccCredit: the type ID and the validity window come from child
 * elements, and the DccID comes from an attribute. Both validity values are parsed as long
 * integers and turned into DateTime by ToDateTimeWithBase1970Jan1st. A null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class DccCreditParser : ParserBase<XElement, T_DccCredit>
    {
        protected override T_DccCredit Parse(XElement element)
        {
            T_DccCredit output = null;

            if (element != null)
            {
                output = new T_DccCredit();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DccCreditTypeID":
                            // int.Parse throws on empty or non-numeric text, so a malformed
                            // DccCreditTypeID aborts the whole parse instead of leaving a default.
                            output.DccCreditTypeId = int.Parse(e.Value);
                            break;

                        case "ValidityStart":
                            // Text like "1.5" fails long.Parse, so fractional values are rejected
                            // here.
                            output.ValidityStart = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;

                        case "ValidityEnd":
                            output.ValidityEnd = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    {
                        case "DccID":
                            output.DccId = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return output;
        }
    }
}

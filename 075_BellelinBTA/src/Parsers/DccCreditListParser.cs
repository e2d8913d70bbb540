/*
 * Parses a DccCredit list element: each direct DccCredit child goes, in order, through the
 * injected item parser, and the optional count attribute is kept as CountByServer. A null element
 * returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class DccCreditListParser : ParserBase<XElement, T_DccCreditList>
    {
        public DccCreditListParser(IParser<XElement, T_DccCredit> dccCreditParser)
        {
            // A null item parser is rejected here, so Parse can use the field without checks.
            _DccCreditParser = dccCreditParser ?? throw new ArgumentNullException(nameof(dccCreditParser));
        }

        private readonly IParser<XElement, T_DccCredit> _DccCreditParser;

        protected override T_DccCreditList Parse(XElement element)
        {
            T_DccCreditList output = null;

            if (element != null)
            {
                // The list is built before the attribute loop because that loop writes into
                // output.
                output = new T_DccCreditList(element.Elements("DccCredit")
                                                    .Select(e => _DccCreditParser.Parse(e))
                                                    .ToList());

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DccCredit": break;    // skip it because it's already parsed before
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    {
                        case "count":
                            // This is the count stated by the server and is kept apart from the
                            // number of parsed children; non-integer text throws FormatException
                            // and values beyond Int32 range throw OverflowException.
                            output.CountByServer = Int32.Parse(a.Value);
                            break;
                    }
                }
            }

            return output;
        }
    }
}

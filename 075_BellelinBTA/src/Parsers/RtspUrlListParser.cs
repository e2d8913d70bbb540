/*
 * Builds a T_RtspURLList from the RtspURL children of an element, each parsed in document order by
 * the injected RtspURL parser. It also reads the nrServers attribute into ServerCount. A null
 * element returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class RtspUrlListParser : ParserBase<XElement, T_RtspURLList>
    {
        public RtspUrlListParser(IParser<XElement, RtspURL> rtspURLParser)
        {
            // Null is rejected so each RtspURL child can be parsed without checks.
            _RtspURLParser = rtspURLParser ?? throw new ArgumentNullException(nameof(rtspURLParser));
        }

        private readonly IParser<XElement, RtspURL> _RtspURLParser;

        protected override T_RtspURLList Parse(XElement input)
        {
            T_RtspURLList output = null;

            if (input != null)
            {
                // The list must exist before the attribute loop, which sets ServerCount on output.
                output = new T_RtspURLList(input.Elements("RtspURL")
                                                .Select(e => _RtspURLParser.Parse(e))
                                                .ToList());

                var elements = input.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "RtspURL": break;  // skip it because it's already parsed before
                    }
                }

                var attributes = input.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    {
                        case "nrServers":
                            // ServerCount is taken as stated and kept apart from the number of
                            // parsed URLs; non-numeric text throws FormatException.
                            output.ServerCount = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return output;
        }
    }
}

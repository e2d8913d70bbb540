/*
 * Fills an RtspURL from one element. A nested RtspURL child supplies the URI, and the location and
 * order attributes are parsed as integers. A null element returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class RtspUrlParser : ParserBase<XElement, RtspURL>
    {
        protected override RtspURL Parse(XElement input)
        {
            RtspURL output = null;

            if (input != null)
            {
                output = new RtspURL();

                var elements = input.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "RtspURL":
                            // The Uri constructor throws UriFormatException on relative or
                            // malformed text, so an invalid address ends the parse instead of
                            // leaving Value unset.
                            output.Value = new Uri(e.Value);
                            break;
                    }
                }

                var attributes = input.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    {
                        case "location":
                            // Both attributes use int.Parse, which throws on non-numeric text.
                            output.Location = int.Parse(a.Value);
                            break;

                        case "order":
                            output.Order = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return output;
        }
    }
}

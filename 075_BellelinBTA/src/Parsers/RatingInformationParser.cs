/*
 * Maps a rating element to T_RatingInformation. The RatingCode text goes through the injected
 * string converter before being stored, and RatingType is looked up among the predefined
 * T_RatingType.Values. A null element returns null, and unknown children are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.BTA.Parsers
{
    internal class RatingInformationParser : ParserBase<XElement, T_RatingInformation>
    {
        public RatingInformationParser(IConverter<string, string> ratingCodeConverter)
        {
            // The converter is required because every RatingCode child is passed through it.
            _RatingCodeConverter = ratingCodeConverter ?? throw new ArgumentNullException(nameof(ratingCodeConverter));
        }

        private readonly IConverter<string, string> _RatingCodeConverter;

        protected override T_RatingInformation Parse(XElement element)
        {
            T_RatingInformation output = null;

            if (element != null)
            {
                output = new T_RatingInformation();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "RatingCode":
                            // The stored code depends entirely on the converter supplied by the
                            // caller; this parser only passes on the raw element text.
                            output.RatingCode = _RatingCodeConverter.Convert(e.Value);
                            break;

                        case "RatingType":
                            // First throws InvalidOperationException if no predefined type has
                            // exactly this text.
                            output.RatingType = T_RatingType.Values.First(r => r.Value == e.Value);
                            break;
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    { }
                }
            }

            return output;
        }
    }
}

/*
 * Parses an HTTP asset URL element into T_HTTPAssetURL. It copies the URL and TokenType text,
 * hands a LicenseAcquisitionInfo child to the injected parser, and turns TokenExpiry into a
 * DateTime. The nested parser is the only collaborator and is fixed at construction. A null
 * element returns null.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class HttpAssetUrlParser : ParserBase<XElement, T_HTTPAssetURL>
    {
        public HttpAssetUrlParser(IParser<XElement, T_LicenseAcquisitionInfo> licenseAcquisitionInfoParser)
        {
            // Required because the LicenseAcquisitionInfo case calls it without a null check.
            _LicenseAcquisitionInfoParser = licenseAcquisitionInfoParser ?? throw new ArgumentNullException(nameof(licenseAcquisitionInfoParser));
        }

        private readonly IParser<XElement, T_LicenseAcquisitionInfo> _LicenseAcquisitionInfoParser;

        protected override T_HTTPAssetURL Parse(XElement input)
        {
            T_HTTPAssetURL output = null;

            if (input != null)
            {
                output = new T_HTTPAssetURL();

                var elements = input.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "URL":
                            output.Url = e.Value;
                            break;

                        case "LicenseAcquisitionInfo":
                            output.LicenseAcquisitionInfo = _LicenseAcquisitionInfoParser.Parse(e);
                            break;

                        case "TokenType":
                            output.TokenType = e.Value;
                            break;

                        case "TokenExpiry":
                            // The text is read as seconds with invariant culture, so "90.5" means
                            // 90.5 seconds on any machine; the resulting TimeSpan is then passed
                            // to ToDateTimeWithBase1970Jan1st. Non-numeric text throws
                            // FormatException, and NaN or out-of-range values make FromSeconds
                            // throw.
                            output.TokenExpiry = TimeSpan.FromSeconds(Double.Parse(e.Value, CultureInfo.InvariantCulture)).ToDateTimeWithBase1970Jan1st();
                            break;
                    }
                }

                var attributes = input.Attributes();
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

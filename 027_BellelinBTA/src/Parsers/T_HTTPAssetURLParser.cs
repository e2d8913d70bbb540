/*
 * Builds a T_HTTPAssetURL from its URL, LicenseAcquisitionInfo, TokenType and TokenExpiry
 * children. LicenseAcquisitionInfo goes to a license parser and the others are copied as text.
 * Null input gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_HTTPAssetURLParser : BTAParserBase, IParser<XElement, T_HTTPAssetURL>
    {
        /// <summary>
        /// Get-only and virtual: the constructor fills the base value, and a subclass that
        /// overrides the getter makes Parse use its own parser instead.
        /// </summary>
        protected virtual IParser<XElement, T_LicenseAcquisitionInfo> LicenseAcquisitionInfoParser { get; }

        public T_HTTPAssetURLParser(IParser<XElement, T_LicenseAcquisitionInfo> licenseAcquisitionInfoParser)
        {
            // Throws ArgumentNullException for a null parser, so the base getter never returns
            // null.
            LicenseAcquisitionInfoParser = licenseAcquisitionInfoParser == null ? throw new ArgumentNullException(nameof(licenseAcquisitionInfoParser)) : licenseAcquisitionInfoParser;
        }

        public T_HTTPAssetURL Parse(XElement input)
        {
            T_HTTPAssetURL returnValue = null;

            if (input != null)
            {
                returnValue = new T_HTTPAssetURL();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        case "URL":
                            returnValue.URL = element.Value;

                            break;

                        case "LicenseAcquisitionInfo":
                            returnValue.LicenseAcquisitionInfo = LicenseAcquisitionInfoParser.Parse(element);

                            break;

                        case "TokenType":
                            returnValue.TokenType = element.Value;

                            break;

                        case "TokenExpiry":
                            // TokenExpiry is kept as the raw text, with no conversion to a number
                            // or date.
                            returnValue.TokenExpiry = element.Value;

                            break;
                    }
                }

                if (input.Attributes().Any())
                {
                    input.Attributes().All(attribute => { return true; });
                }
            }

            return returnValue;
        }
    }
}

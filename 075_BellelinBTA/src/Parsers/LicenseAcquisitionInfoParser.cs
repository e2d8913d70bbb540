/*
 * Wraps every direct LA child of an element into a T_LicenseAcquisitionInfo, using the injected LA
 * parser for each child in document order. Its result type is the one HttpAssetUrlParser expects
 * for its LicenseAcquisitionInfo child. A null element yields null, and an element with no LA
 * children yields an empty list.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class LicenseAcquisitionInfoParser : ParserBase<XElement, T_LicenseAcquisitionInfo>
    {
        public LicenseAcquisitionInfoParser(IParser<XElement, T_LA> laParser)
        {
            // Checked here so each LA child can be parsed without a null test.
            _LaParser = laParser ?? throw new ArgumentNullException(nameof(laParser));
        }

        private readonly IParser<XElement, T_LA> _LaParser;

        protected override T_LicenseAcquisitionInfo Parse(XElement element)
        {
            T_LicenseAcquisitionInfo output = null;

            if (element != null)
            {
                // Only direct, un-namespaced LA children are read; deeper descendants are not.
                output = new T_LicenseAcquisitionInfo(element.Elements("LA")
                                                       .Select(e => _LaParser.Parse(e))
                                                       .ToList());

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "LA": break;   // skip it because it's already parsed before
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

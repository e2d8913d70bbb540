/*
 * Turns an XML element into a T_LicenseAcquisitionInfo collection. Each direct LA child is handed
 * to the injected LA parser, and the results are added in document order. A null element yields
 * null rather than an empty collection, and an element with no LA children yields an empty one.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_LicenseAcquisitionInfoParser : BTAParserBase, IParser<XElement, T_LicenseAcquisitionInfo> 
    {
        protected virtual IParser<XElement, T_LA> LaParser { get; }

        public T_LicenseAcquisitionInfoParser(IParser<XElement, T_LA> laParser)
        {
            // The child parser is required up front, so Parse never has to check it; a null
            // argument fails at construction.
            LaParser = laParser ?? throw new ArgumentNullException(nameof(laParser));
        }

        public T_LicenseAcquisitionInfo Parse(XElement input)
        {
            T_LicenseAcquisitionInfo iResult = null;
            if (input != null)
            {
                iResult = new T_LicenseAcquisitionInfo();
                // Elements("LA") matches only direct children named LA with no namespace;
                // grandchildren are not visited.
                iResult.AddRange(input.Elements("LA").Select(e => LaParser.Parse(e)));
                foreach (XElement iElement in input.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "LA":
                            break;
                    }
                }
                if (input.Attributes().Any())
                {
                    input.Attributes().All(a =>
                    {
                        var iAttributeName = a.Name.ToString();
                        switch (iAttributeName)
                        {
                        }
                        return true;
                    });
                }
            }
            return iResult;
        }
    }
}

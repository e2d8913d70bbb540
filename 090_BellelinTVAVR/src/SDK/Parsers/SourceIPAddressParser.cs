/*
 * Turns an XML element into a SourceIPAddress by handing each child element named Address.TypeName
 * to an Address parser and adding the results. The default constructor uses the shared parser from
 * ParserFactory. The protected constructor lets a subclass supply a different one and rejects
 * null.
 */
using System;
using Bellelin.TV.AVR.SDK.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    public class SourceIPAddressParser : AVRParserBase, IParser<XElement, SourceIPAddress>
    {
        #region Fields

        private readonly IParser<XElement, Address> _AddressParser;

        #endregion Fields
        #region Constructors

        public SourceIPAddressParser()
            : this(ParserFactory.AddressParser)
        {

        }

        protected SourceIPAddressParser(IParser<XElement, Address> addressParser)
        {
            _AddressParser = addressParser ?? throw new ArgumentNullException(nameof(addressParser));
        }

        #endregion Constructors

        /// <summary>
        /// A null element yields null rather than an empty result; otherwise, each matching child
        /// is parsed in document order.
        /// </summary>
        public SourceIPAddress Parse(XElement element)
        {
            SourceIPAddress result = null;

            if (element != null)
            {
                result = new SourceIPAddress();
                result.AddRange(element.Elements(Address.TypeName).Select(a => _AddressParser.Parse(a)));

                foreach (XElement child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Address":
                        {
                            break;
                        }
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}

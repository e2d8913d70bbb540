/*
 * Builds a SourceIPAddress list from an XML element by handing each direct Address child to an
 * Address parser, in document order. By default that parser is the shared AddressParser from
 * ParserFactory, and the protected constructor lets a subclass inject another. Other children and
 * all attributes go to NotifyUnhandledProperty, which is compiled only in DEBUG builds and has an
 * empty body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    /// <summary>
    /// Represents the xml response parser for SourceIPAddress response
    /// </summary>
    public class SourceIPAddressParser : AVRParserBase, IParser<XElement, SourceIPAddress>
    {
        /// <summary>
        /// Set once in the constructor and never null, since the constructor rejects null.
        /// </summary>
        private readonly IParser<XElement, Address> _AddressParser;
        /// <summary>
        /// Instanciate an instance of the SourceIPAddressParser class
        /// </summary>
        public SourceIPAddressParser()
            : this(ParserFactory.AddressParser)
        {
        }

        /// <summary>
        /// Instanciate an instance of the SourceIPAddressParser class
        /// </summary>
        /// <param name="addressParser">The Address parser</param>
        protected SourceIPAddressParser(IParser<XElement, Address> addressParser)
        {
            if (addressParser == null)
                throw new ArgumentNullException("addressParser");


            this._AddressParser = addressParser;
        }
        /// <summary>
        /// Parses the response
        /// </summary>
        /// <param name="element">the xml gateway response</param>
        /// <returns></returns>
        public SourceIPAddress Parse(XElement element)
        {

            SourceIPAddress response = null;
            if (element != null)
            {
                
                response = new SourceIPAddress();
                // Elements("Address") looks only at direct children. AddRange runs the lazy Select
                // at this point, so each Address child becomes one entry, even if its text is
                // empty.
                response.AddRange(element.Elements("Address").Select(
                                                    delegate(XElement a)
                                                    {
                                                        return _AddressParser.Parse(a);
                                                    }));
                foreach (var localElement in element.Elements())
                {
                    switch (localElement.Name.ToString())
                    {
                        // Address children were already parsed above, so they are skipped here
                        // rather than reported as unhandled.
                        case "Address":
                            break;
                        default:
                            NotifyUnhandledProperty(element, localElement.Name.ToString(), localElement.Value);
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        default:
                            NotifyUnhandledProperty(element, "attribute." + at.Name.ToString(), at.Value);
                            break;
                    }
                }
            }
            return response;
        }
    }
}

/*
 * Assembles a T_OCI_MessageType from a message element by delegating its Header child to the
 * injected header parser and its Body child to the injected body parser. Both sub-parsers are
 * required at construction and are read through virtual properties, so subclasses can replace
 * either one. A missing Header or Body leaves that property unset, and a repeated one is parsed
 * again with the last one winning. A null element returns null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIMessageTypeParser : BTAParserBase, IParser<XElement, T_OCI_MessageType>
    {
        private readonly IParser<XElement, T_OCI_HeaderType> _OCIHeaderTypeParser;
        private readonly IParser<XElement, T_OCI_BodyType> _OCIBodyTypeParser;
        public OCIMessageTypeParser(IParser<XElement, T_OCI_HeaderType> ociHeaderTypeParser, IParser<XElement, T_OCI_BodyType> ociBodyTypeParser)
        {
            _OCIHeaderTypeParser = ociHeaderTypeParser ?? throw new ArgumentNullException(nameof(ociHeaderTypeParser));
            _OCIBodyTypeParser = ociBodyTypeParser ?? throw new ArgumentNullException(nameof(ociBodyTypeParser));
        }
        protected virtual IParser<XElement, T_OCI_HeaderType> OCIHeaderTypeParser
        {
            get { return _OCIHeaderTypeParser; }
        }
        protected virtual IParser<XElement, T_OCI_BodyType> OCIBodyTypeParser
        {
            get { return _OCIBodyTypeParser; }
        }
        /// <summary>
        /// Implemented explicitly, so it can be called only through an IParser&lt;XElement,
        /// T_OCI_MessageType&gt; reference, not on an OCIMessageTypeParser variable.
        /// </summary>
        T_OCI_MessageType IParser<XElement, T_OCI_MessageType>.Parse(XElement element)
        {
            T_OCI_MessageType oci_messagetype = null;

            // start parsing
            if (element != null)
            {
                oci_messagetype = new T_OCI_MessageType();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "Header":
                        {
                            // Any exception the header parser throws, such as a failed number or
                            // date conversion, propagates and ends this parse.
                            oci_messagetype.Header = OCIHeaderTypeParser.Parse(child_element);
                            break;
                        }

                        case "Body":
                        {
                            oci_messagetype.Body = OCIBodyTypeParser.Parse(child_element);
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_messagetype;
        }
    }
}

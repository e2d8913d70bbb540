/*
 * Converts the root element of an update document into a T_DocumentUpdate. It reads the version
 * attribute as an unsigned number and passes each BrokerResponse child to the injected
 * broker-response converter. ResponseGetAvailableBrokerVersions uses the factory's shared instance
 * of this converter for the document root.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class DocumentUpdateConverter : ConverterBase, IConverter<XElement, T_DocumentUpdate>
    {
        public DocumentUpdateConverter(
            IConverter<XElement, T_BrokerResponse> brokerResponseConverter)
        {
            if (brokerResponseConverter == null)
            {
                throw new ArgumentNullException("brokerResponseConverter");
            }
            this.BrokerResponseConverter = brokerResponseConverter;
        }

        protected IConverter<XElement, T_BrokerResponse> BrokerResponseConverter { get; }


        /// <summary>
        /// Returns null for a null element. The name constants match only un-namespaced names,
        /// because Name.ToString() adds any namespace as a "{ns}" prefix.
        /// </summary>
        protected virtual T_DocumentUpdate Convert(XElement element)
        {
            T_DocumentUpdate t_DocumentUpdate = null;
            if (element != null)
            {
                t_DocumentUpdate = new T_DocumentUpdate();
                foreach (XElement child in element.Elements())
                {
                    String childName = child.Name.ToString();
                    // Each BrokerResponse child is converted; when there are several, the last one
                    // assigned wins.
                    if (childName == T_DocumentUpdate.PropertyBrokerResponse)
                    {
                        T_BrokerResponse t_BrokerResponse = this.BrokerResponseConverter.Convert(child);
                        t_DocumentUpdate.BrokerResponse = t_BrokerResponse;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                    if (attributeName == T_DocumentUpdate.PropertyVersion)
                    {
                        // For example, version="42" gives 42. Text such as "abc" throws
                        // FormatException, and a value past ulong.MaxValue throws
                        // OverflowException. With no version attribute, Version keeps its default
                        // of 0.
                        t_DocumentUpdate.Version = ulong.Parse(attribute.Value);
                    }
                }
            }
            return t_DocumentUpdate;
        }

        T_DocumentUpdate IConverter<XElement, T_DocumentUpdate>.Convert(XElement source)
        {
            return Convert(source);
        }
    }
}

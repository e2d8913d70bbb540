/*
 * Maps a broker-response XML element to a T_BrokerResponse. Each VersionedContent grandchild under
 * a Versions child goes to the injected versioned-content converter, and the results are collected
 * in one list. ConverterFactory builds this converter around its shared VersionedContentConverter,
 * and DocumentUpdateConverter calls it for each BrokerResponse child.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class BrokerResponseConverter : ConverterBase, IConverter<XElement, T_BrokerResponse>
    {
        /// <summary>
        /// A null converter is rejected here, so Convert can call it without checking.
        /// </summary>
        public BrokerResponseConverter(IConverter<XElement, T_VersionedContent> versionedContentConverter)
        {
            if (versionedContentConverter == null)
            {
                throw new ArgumentNullException("versionedContentConverter");
            }
            this.VersionedContentConverter = versionedContentConverter;
        }

        protected virtual IConverter<XElement, T_VersionedContent> VersionedContentConverter { get; }


        /// <summary>
        /// Explicit interface entry point; it forwards to the protected virtual Convert so that a
        /// subclass override is the one used.
        /// </summary>
        T_BrokerResponse IConverter<XElement, T_BrokerResponse>.Convert(XElement source)
        {
            return this.Convert(source);
        }

        /// <summary>
        /// Returns null for a null element. Names are compared through Name.ToString(), which
        /// includes any namespace as "{ns}Versions", so only un-namespaced elements match.
        /// </summary>
        protected virtual T_BrokerResponse Convert(XElement element)
        {
            if (element == null)
            {
                return null;
            }

            T_BrokerResponse model_T_BrokerResponse = new T_BrokerResponse();
            // One list is created up front and shared. If there are two Versions children, both
            // assign this same list and their items accumulate. With no Versions child, Versions
            // stays null rather than empty.
            var versionsListVersionedContent = new System.Collections.Generic.List<T_VersionedContent>();
            foreach (XElement child in element.Elements())
            {
                String childName = child.Name.ToString();
                {
                    if (childName == "Versions")
                    {
                        model_T_BrokerResponse.Versions = versionsListVersionedContent;
                        foreach (XElement grandchild in child.Elements())
                        {

                            String grandchildName = grandchild.Name.ToString();
                            {
                                // Any other grandchild is skipped without being converted.
                                if (grandchildName == "VersionedContent")
                                {
                                    model_T_BrokerResponse.Versions.Add(
                                        VersionedContentConverter.Convert(grandchild));
                                }
                            }
                        }
                    }
                }
            }

            foreach (XAttribute attribute in element.Attributes())
            {
                String attributeName = attribute.Name.ToString();
            }

            return model_T_BrokerResponse;
        }
    }
}

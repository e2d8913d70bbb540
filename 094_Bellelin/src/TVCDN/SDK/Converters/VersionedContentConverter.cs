using System;
using System.Xml.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class VersionedContentConverter : ConverterBase, IConverter<XElement, T_VersionedContent>
    {
        protected virtual T_VersionedContent Convert(XElement element)
        {
            T_VersionedContent t_VersionedContent = null;

            if (element != null)
            {
                t_VersionedContent = new T_VersionedContent();
                // When Name or Version appears more than once, the last one wins; a missing one
                // leaves the property null.
                foreach (XElement element_1 in element.Elements())
                {
                    String elementName1 = element_1.Name.ToString();
                    if (elementName1 == "Name")
                    {
                        // Value joins all descendant text, so nested markup is flattened to plain
                        // text.
                        t_VersionedContent.Name = element_1.Value;
                    }
                    else if (elementName1 == "Version")
                    {
                        t_VersionedContent.Version = element_1.Value;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                }
            }

            return t_VersionedContent;
        }

        T_VersionedContent IConverter<XElement, T_VersionedContent>.Convert(XElement source)
        {
            return Convert(source);
        }
    }
}

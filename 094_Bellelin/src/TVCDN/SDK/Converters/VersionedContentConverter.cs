/*
 * Maps a VersionedContent element to a T_VersionedContent by copying the text of its Name and
 * Version children as strings, and ignores other children. It takes no dependencies, so the
 * factory builds it with its parameterless constructor.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class VersionedContentConverter : ConverterBase, IConverter<XElement, T_VersionedContent>
    {
        /// <summary>
        /// Returns null for a null element. child.Value joins all descendant text, so
        /// &lt;Name&gt;a&lt;b&gt;c&lt;/b&gt;&lt;/Name&gt; gives "ac". A repeated child overwrites
        /// the earlier value, and a missing child leaves its property null.
        /// </summary>
        protected virtual T_VersionedContent Convert(XElement element)
        {
            T_VersionedContent t_VersionedContent = null;

            if (element != null)
            {
                t_VersionedContent = new T_VersionedContent();
                foreach (XElement child in element.Elements())
                {
                    String childName = child.Name.ToString();
                    if (childName == "Name")
                    {
                        t_VersionedContent.Name = child.Value;
                    }
                    else if (childName == "Version")
                    {
                        t_VersionedContent.Version = child.Value;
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

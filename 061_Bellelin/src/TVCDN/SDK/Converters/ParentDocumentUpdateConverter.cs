/*
 * Converts an element into a T_ParentDocumentUpdate by reading its Version attribute as an
 * unsigned 64-bit number; child elements and other attributes are ignored.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// Represents a convertor that converts an <see cref="XElement"/> to a <see cref="T_ParentDocumentUpdate"/> instance.
    /// </summary>
    public class ParentDocumentUpdateConverter : ConverterBase, IConverter<XElement, T_ParentDocumentUpdate>
    {
        #region IConverter implementation

        T_ParentDocumentUpdate IConverter<XElement, T_ParentDocumentUpdate>.Convert(XElement input)
        {
            return Parse(input);
        }
        #endregion

        #region Protected methods

        protected virtual T_ParentDocumentUpdate Parse(XElement element)
        {
            T_ParentDocumentUpdate root = null;
            // A null element yields null rather than an empty object.
            if (element != null)
            {
                root = new T_ParentDocumentUpdate();
                foreach (XElement child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "Version":
                            // ulong.Parse throws on an empty, negative or non-numeric value, so a
                            // Version such as "-1" or "v2" ends the conversion with an exception.
                            // A missing attribute leaves Version at its default.
                            root.Version = ulong.Parse(attribute.Value);
                            break;
                        default:
                            break;
                    }
                }
            }

            return root;
        }
        #endregion
    }
}

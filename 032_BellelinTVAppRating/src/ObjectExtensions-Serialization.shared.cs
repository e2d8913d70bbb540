using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace Bellelin.TV.AppRating
{
    /// <summary>
    /// Serialization Extensions.
    /// </summary>
    internal static class ObjectExtensions
    {
        #region Deserialize

        /// <summary>
        /// Deserializes the specified XML string into type T.
        /// </summary>
        /// <typeparam name="T">The type of object to create during deserialization.</typeparam>
        /// <param name="serialized">[T] object as serialized.</param>
        /// <returns>Deserialized object instance.</returns>
        internal static T DeserializeFromXDocumentString<T>(this string serialized) where T : class
        {
            // An empty string is rejected the same way as null, and both throw before the try
            // block so the caller sees the exception instead of a null result.
            if (string.IsNullOrEmpty(serialized))
                throw new ArgumentNullException("serialized");

            // Any serializer or reader failure, such as malformed XML or a root element that does
            // not match T, is swallowed and returns null.
            try
            {
                // create an instance of the XmlSerializer class;
                // specify the type of object to deserialize
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (XmlReader reader = XmlReader.Create(new StringReader(serialized.ToString())))
                {
                    return xmlSerializer.Deserialize(reader) as T;
                }
            }
            catch (Exception)
            {
                // For a class T, default(T) is null, so callers must check for null rather than
                // catch an exception.
                return default(T);
            }
        }

        /// <summary>
        /// Deserializes the specified XML string into type T.
        /// </summary>
        /// <typeparam name="T">The type of object to create during deserialization.</typeparam>
        /// <param name="object">Serialized object instance.</param>
        /// <param name="serialized">[T] object as serialized.</param>
        /// <returns>Deserialized object instance.</returns>
        internal static T DeserializeFromXDocument<T>(this T @object, XDocument serialized)
            where T : class
        {
            // The null check is inside the try, so a null document is caught like any other
            // failure and yields null rather than throwing.
            try
            {
                if (serialized == null)
                    throw new ArgumentNullException("serialized");

                // create an instance of the XmlSerializer class;
                // specify the type of object to deserialize
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // The document is round-tripped through its string form because XmlSerializer
                // reads from an XmlReader, not from an XDocument.
                using (XmlReader reader = XmlReader.Create(new StringReader(serialized.ToString())))
                {
                    return xmlSerializer.Deserialize(reader) as T;
                }
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        #endregion Deserialize

        #region Serialize

        /// <summary>
        /// Returns null on any serialization failure, so callers that chain ToString() on the
        /// result will throw NullReferenceException.
        /// </summary>
        internal static XDocument SerializeToXDocument<T>(this T @object, Encoding encoding = null)
            where T : class
        {
            // UTF-8 is the default encoding when none is given.
            encoding = encoding ?? System.Text.Encoding.UTF8;

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // A plain StringWriter reports UTF-16, and XmlWriter copies that into the XML
                // declaration; this subclass makes the declaration name the requested encoding
                // instead.
                StringWriterWithEncoding stringWriter = new StringWriterWithEncoding(encoding);
                using (XmlWriter writer = XmlWriter.Create(stringWriter, new XmlWriterSettings() { Encoding = encoding }))
                    xmlSerializer.Serialize(writer, @object);

                // Parsing the text back gives callers a navigable tree, at the cost of writing the
                // XML twice.
                return XDocument.Parse(stringWriter.ToString());
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// StringWriter with a specified encoding.
        /// </summary>
        internal sealed class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding _Encoding;

            public StringWriterWithEncoding(Encoding encoding)
            {
                _Encoding = encoding;
            }

            /// <summary>
            /// XmlWriter reads this property when it writes the encoding attribute of the XML
            /// declaration.
            /// </summary>
            public override Encoding Encoding
            {
                get
                {
                    return this._Encoding;
                }
            }
        }

        #endregion Serialize
    }
}

using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Bellelin.TV.AppRating
{
  internal static class ObjectExtensions
  {
    #region ISerializable Serialization methods.
    /// <summary>
    /// Any failure during deserialization, including malformed XML or a type mismatch, yields null
    /// instead of an exception, so callers must check for null.
    /// </summary>
    internal static T DeserializeFromXDocumentString<T>(this string serialized) where T : class
    {
      // This throw sits outside the try, so a null or empty string throws ArgumentNullException
      // while every other failure returns null.
      if (string.IsNullOrEmpty(serialized)) { throw new ArgumentNullException("serialized"); }

      try
      {
        var serializer = new XmlSerializer(typeof(T));
        using (var reader = XmlReader.Create(new StringReader(serialized.ToString())))
        {
          return serializer.Deserialize(reader) as T;
        }
      }
      catch (Exception)
      {
        return null; //We conform to the deserialization contract and thus return null.
      }
    } // eo DeserializeFromXDocumentString.

    /// <summary>
    /// The instance argument only fixes T and is never read; the result is always a new object, or
    /// null on failure.
    /// </summary>
    internal static T DeserializeFromXDocument<T>(this T @object, XDocument serialized) where T : class
    {
      try
      {
        // Unlike the string overload, this throw is inside the try, so a null document returns
        // null rather than throwing.
        if (serialized == null) { throw new ArgumentNullException("serialized"); }

        var serializer = new XmlSerializer(typeof(T));
        using (var reader = XmlReader.Create(new StringReader(serialized.ToString())))
        {
          return serializer.Deserialize(reader) as T;
        }
      }
      catch (Exception)
      {
        return null; //We conform to the deserialization contract and thus return null.
      }
    } // eo DeserializeFromXDocument.

    /// <summary>
    /// Returns null when serialization fails, for example when the type cannot be handled by
    /// XmlSerializer.
    /// </summary>
    internal static XDocument SerializeToXDocument<T>(this T @object, Encoding encoding = null) where T : class
    {
      encoding = encoding ?? Encoding.UTF8;
      // Prepare
      try
      {
        var serializer = new XmlSerializer(typeof(T));
        // XmlWriter writes the encoding from the underlying writer into the XML declaration, so a
        // plain StringWriter would always declare UTF-16 whatever encoding was requested.
        var writer = new StringWriterWithEncoding(encoding);

        var settings = new XmlWriterSettings();
        settings.Encoding = encoding;
        using (var xmlWriter = XmlWriter.Create(writer, settings))
        {
          serializer.Serialize(xmlWriter, @object); 
        }
        var result = XDocument.Parse(writer.ToString());
        return result;
      }
      catch (Exception)
      {
        return null; //We conform to the serialization contract and thus return null.
      }
    } // eo SerializeToXDocument.
    #endregion

    //Small helper class not to have the default encoding but the specified one.
    internal sealed class StringWriterWithEncoding : StringWriter
    {
      private readonly Encoding _Encoding;

      public StringWriterWithEncoding(Encoding encoding)
      {
        this._Encoding = encoding;
      }

      public override Encoding Encoding
      {
        get { return _Encoding; }
      }
    } // eo class StringWriterWithEncoding.
  } // eo class ObjectExtensions.
}

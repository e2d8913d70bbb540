/*
 * Converts between JSON text and objects with DataContractJsonSerializer, using UTF-8 when no
 * encoding is given. Both directions catch every exception and return null instead of throwing.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Bellelin.TV.Application 
{
  internal static class ObjectExtensions
  {
    internal static T DeserializeFromJson<T>(this string serialized, Encoding encoding = null) where T : class, new()
    {
      encoding = encoding ?? Encoding.UTF8;
      try 
      {
        if (serialized == null)
        {
          // This throw is caught by the catch below, so a null input returns null to the caller.
          throw new ArgumentNullException("serialized");
        }

        var serializer = new DataContractJsonSerializer(typeof(T));

        T result = null;
        using (var memoryStream = new System.IO.MemoryStream(encoding.GetBytes(serialized)))
        {
          // The 'as' cast gives null when the parsed object is not a T, so callers must check for
          // null either way.
          result = serializer.ReadObject(memoryStream) as T;
        }

        return result;
      }
      catch
      { 
        return default(T);
      }
    }

    internal static string SerializeToJson<T>(this T @object, Encoding encoding = null) where T : class
    {
      encoding = encoding ?? Encoding.UTF8;
      try
      {
        // The runtime type is used, so members of a derived type are written; a null @object
        // throws here and ends in the catch, returning null.
        var serializer = new DataContractJsonSerializer(@object.GetType());

        byte[] serializedBytes = new byte[0];
        using (var memoryStream = new System.IO.MemoryStream())
        {
          serializer.WriteObject(memoryStream, @object);

          serializedBytes = memoryStream.ToArray();
        }

        return encoding.GetString(serializedBytes, 0, serializedBytes.Length);
      }
      catch
      {
        return null;
      }
    }
  }
}

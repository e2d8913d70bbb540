/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, going through an
 * in-memory byte buffer and a text encoding that defaults to UTF-8; both directions catch every
 * exception and return null.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Bellelin.TV.Application
{
    internal static class ObjectExtensions
    {
        /// <summary>
        /// Any failure, including null input, unreadable JSON or a result that is not a T, ends as
        /// null, since default(T) is null for a class T.
        /// </summary>
        internal static T DeserializeFromJson<T>(this string serialized, Encoding encoding = null) where T : class, new()
        {
            encoding = encoding ?? Encoding.UTF8;
            try
            {
                if (serialized == null)
                {
                    throw new ArgumentNullException(nameof(serialized));
                }

                var serializer = new DataContractJsonSerializer(typeof(T));
                T targetObject = null;
                using (var memoryBuffer = new MemoryStream(encoding.GetBytes(serialized)))
                {
                    targetObject = serializer.ReadObject(memoryBuffer) as T;
                }
                return targetObject;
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
                // The serializer is built from the runtime type of the object, not from T, so a
                // derived instance is written with its own members; a null object throws here,
                // inside the try, and the method returns null.
                var serializer = new DataContractJsonSerializer(@object.GetType());
                byte[] bytes = new byte[0];
                using (var memoryBuffer = new MemoryStream())
                {
                    serializer.WriteObject(memoryBuffer, @object);
                    bytes = memoryBuffer.ToArray();
                }
                return encoding.GetString(bytes, 0, bytes.Length);
            }
            catch
            {
                return null;
            }
        }
    }
}

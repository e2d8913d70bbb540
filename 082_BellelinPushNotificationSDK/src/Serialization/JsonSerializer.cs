/*
 * Converts data-contract types to and from JSON strings with DataContractJsonSerializer, passing
 * through a UTF-8 MemoryStream in both directions. The response converter relies on Deserialize
 * throwing on bad input.
 */
using Bellelin.Core.Serialization;
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Bellelin.PushNotification.SDK.Serialization
{
    internal class JsonSerializer<TInput> : BaseSerializer<TInput, string> where TInput : class
    {
        protected override string Serialize(TInput instance)
        {
            // Serialize rejects null; Deserialize has no such check, and a null string fails at
            // Encoding.GetBytes.
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(
                type: typeof(TInput),
                settings: new DataContractJsonSerializerSettings
                {
                    // Otherwise, the type information is added to the serialized data. We don't need this, because we know exactly/specifically what which type of object we are dealing with.
                    EmitTypeInformation = System.Runtime.Serialization.EmitTypeInformation.Never
                });

            using (MemoryStream memoryStream = new MemoryStream())
            {
                jsonSerializer.WriteObject(memoryStream, instance);

                // ToArray copies only the written bytes, so Length matches the array size and the
                // whole JSON text is decoded.
                return Encoding.UTF8.GetString(memoryStream.ToArray(), 0, (int)memoryStream.Length);
            }
        }

        protected override TInput Deserialize(string serialized)
        {
            DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(
                type: typeof(TInput));

            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(serialized)))
            {
                // Malformed JSON throws a SerializationException, and the as-cast returns null
                // when the result is not a TInput.
                return jsonSerializer.ReadObject(memoryStream) as TInput;
            }
        }
    }
}

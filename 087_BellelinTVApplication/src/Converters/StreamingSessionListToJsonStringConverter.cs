/*
 * Serializes a list of streaming sessions to a JSON string and reads such a string back into a
 * list, using the concrete StreamingSession type on both sides.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using SELTEREL.JSON;

using Bellelin.Core.Conversion;

using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Converters
{
    public class StreamingSessionListToJsonStringConverter : IConverter<List<IStreamingSession>, string>, IConverter<string, List<IStreamingSession>>
    {
        #region Interface implementations
        
        string IConverter<List<IStreamingSession>, string>.Convert(List<IStreamingSession> source)
        {
            // The as cast turns any item that is not a StreamingSession into a null entry, and a
            // null list is passed to the serializer as null.
            return JsonSerializer.SerializeList(source == null ? null : source.Select(item => item as StreamingSession).ToList()).Stringify();
        }

        List<IStreamingSession> IConverter<string, List<IStreamingSession>>.Convert(string source)
        {
            List<IStreamingSession> list = null;

            // A null string, a failed parse or a null result all give a null list, since every
            // exception is caught and dropped.
            if (source is { })
            {
                try
                {
                    IList<StreamingSession> deserializedList = JsonSerializer.DeserializeList<StreamingSession>(new JsonReader(new StringReader(source)).ReadValue());
                    list = deserializedList == null ? null : deserializedList.ToList<IStreamingSession>();
                }
                catch (Exception) {}
            }

            return list;
        }

        #endregion
    }
}

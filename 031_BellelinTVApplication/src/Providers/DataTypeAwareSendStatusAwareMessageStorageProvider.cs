/*
 * Persists a collection of send-status-aware messages for one data type as a JSON array in a file
 * named after that type; a data type whose Name is X maps to dataCollection/X.json. Reading loads
 * the file text, parses it into a JSON array and deserializes each element with the injected
 * serializer. Writing serializes each message into a fresh array and stores the array's string
 * form. Each step (read, parse, serialize, save) is a protected virtual method that can be
 * overridden on its own, and the interface members map onto the protected GetValue and SetValue.
 */
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.DataCollection.API;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class DataTypeAwareSendStatusAwareMessageStorageProvider : IValueProvider<ICollection<ISendStatusAwareMessage>>, Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>, IValueStorage<ICollection<ISendStatusAwareMessage>>
    {
        /// <summary>
        /// Format pattern whose {0} is filled with the data type's Name.
        /// </summary>
        private const string StorageFilePath = "dataCollection/{0}.json";
        public DataTypeAwareSendStatusAwareMessageStorageProvider(DataType dataType, IAsyncFileStorageProvider fileStorageProvider, ISerializer<ISendStatusAwareMessage, IJsonValue> sendStatusAwareMessageSerializer)
        {
            DataType = dataType ?? throw new ArgumentNullException(nameof(dataType));
            FileStorageProvider = fileStorageProvider ?? throw new ArgumentNullException(nameof(fileStorageProvider));
            SendStatusAwareMessageSerializer = sendStatusAwareMessageSerializer ?? throw new ArgumentNullException(nameof(sendStatusAwareMessageSerializer));
        }

        protected virtual DataType DataType { get; }

        protected virtual IAsyncFileStorageProvider FileStorageProvider { get; }

        protected virtual ISerializer<ISendStatusAwareMessage, IJsonValue> SendStatusAwareMessageSerializer { get; }

        /// <summary>
        /// Any exception while reading, parsing or deserializing is swallowed and produces null, as
        /// does a null or empty file. A parsed array with no elements gives an empty array rather
        /// than null.
        /// </summary>
        protected virtual async Task<ICollection<ISendStatusAwareMessage>> GetValue(CancellationToken? token)
        {
            ICollection<ISendStatusAwareMessage> returnValue = null;
            try
            {
                var stored = await ReadFromFile(token)
                    .ConfigureAwait(false);
                if (!String.IsNullOrEmpty(stored))
                {
                    var array = DeserializeToJsonArray(stored);
                    if (array != null)
                        returnValue = array.Values
                            .Select(v => SendStatusAwareMessageSerializer.Deserialize(v))
                            .ToArray();
                }
            }
            catch { /* ignored */ }
            return returnValue;
        }

        protected virtual JsonArray DeserializeToJsonArray(String contents)
        {
            var reader = new JsonReader(new StringReader(contents));
            return reader.ReadArray();
        }

        protected virtual Task<String> ReadFromFile(CancellationToken? token)
        {
            return FileStorageProvider.ReadFileToStringAsync(GetFilePath(DataType));
        }

        protected virtual Task SaveToFile(String contents, CancellationToken? token)
        {
            return FileStorageProvider.StoreFileAsync(GetFilePath(DataType), contents);
        }

        protected static string GetFilePath(DataType dataType)
        {
            // The path depends only on the data type's Name, so two instances for the same data
            // type read and write the same file.
            return String.Format(StorageFilePath, dataType.Name);
        }

        protected virtual Task<ICollection<ISendStatusAwareMessage>> GetValue()
        {
            return GetValue(default(CancellationToken?));
        }

        protected virtual Task SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
        {
            var jsonArray = JsonArray.CreateJsonArray();
            // A null collection is saved as an empty JSON array, so a later read returns an empty
            // collection rather than null.
            if (value != null)
            {
                jsonArray.Values.AddRange(value.Select(m => SendStatusAwareMessageSerializer.Serialize(m)));
            }
            // Building the JSON text happens synchronously; only the file write is represented by
            // the returned task.
            return SaveToFile(SerializeJsonArray(jsonArray), token);
        }

        protected virtual string SerializeJsonArray(JsonArray array)
        {
            return array.Stringify();
        }

        #region Interface Mapping

        Task<ICollection<ISendStatusAwareMessage>> IValueProvider<ICollection<ISendStatusAwareMessage>>.GetValue(
            CancellationToken? token) => GetValue(token);

        Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>.GetValue()
            => GetValue();

        Task IValueStorage<ICollection<ISendStatusAwareMessage>>.SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token) => SetValue(value, token);

        #endregion Interface Mapping
    }
}

/*
 * Persists the list of send-status-aware messages for one data type as a JSON array, in a file
 * whose path is derived from the type's name. Reading loads the file text, parses it into an array
 * and deserializes each element with the injected serializer. Writing serializes each message into
 * an array, stringifies it and stores it at the same path. The explicit interface members forward
 * to the protected virtual GetValue and SetValue, so subclasses change the behavior in one place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.DataCollection.API;

namespace Bellelin.TV.Application.Providers
{
	public class DataTypeAwareSendStatusAwareMessageStorageProvider
		: Bellelin.Core.Providers.TaskBased.IValueProvider<ICollection<ISendStatusAwareMessage>>,
		Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>,
		IValueStorage<ICollection<ISendStatusAwareMessage>>
	{
		public DataTypeAwareSendStatusAwareMessageStorageProvider(
			DataType dataType,
			IAsyncFileStorageProvider fileStorageProvider,
			global::Bellelin.Core.Serialization.ISerializer<ISendStatusAwareMessage, IJsonValue> sendStatusAwareMessageSerializer
		)
		{
			// All three dependencies are required; a null one throws with its parameter name.
			DataType = dataType ?? throw new ArgumentNullException($"{nameof(dataType)}");
			FileStorageProvider = fileStorageProvider ?? throw new ArgumentNullException($"{nameof(fileStorageProvider)}");
			SendStatusAwareMessageSerializer = sendStatusAwareMessageSerializer ?? throw new ArgumentNullException($"{nameof(sendStatusAwareMessageSerializer)}");
		}

		protected virtual DataType DataType
		{
			get;
		}

		protected virtual IAsyncFileStorageProvider FileStorageProvider
		{
			get;
		}

		protected virtual global::Bellelin.Core.Serialization.ISerializer<ISendStatusAwareMessage, IJsonValue> SendStatusAwareMessageSerializer
		{
			get;
		}

		protected virtual async Task<ICollection<ISendStatusAwareMessage>> GetValue(CancellationToken? token)
		{
			// The result stays null unless a non-empty file parses into an array, so callers get
			// null, not an empty collection, for an empty or unreadable store.
			ICollection<ISendStatusAwareMessage> returnValue = null;

			// Any exception from reading, parsing or deserializing an element is swallowed and
			// leaves the result null, so one bad element discards the whole list.
			try
			{
				var contents = await ReadFromFile(token)
					.ConfigureAwait(false);

				if(!string.IsNullOrEmpty(contents))
				{
					var jsonArray = DeserializeToJsonArray(contents);

					if(jsonArray != null)
					{
						// Each JSON value becomes one message, in file order, and the result is
						// materialized as an array.
						returnValue = jsonArray.Values
							.Select(v => SendStatusAwareMessageSerializer.Deserialize(v))
							.ToArray();
					}
				}
			}
			catch {}

			return returnValue;
		}

		protected virtual JsonArray DeserializeToJsonArray(string contents)
		{
			var toDeserialize = new StringReader(contents);
			var returnValue = new JsonReader(toDeserialize)
				.ReadArray();

			return returnValue;
		}

		protected virtual Task<string> ReadFromFile(CancellationToken? token)
		{
			return FileStorageProvider.ReadFileToStringAsync(GetFilePath(DataType));
		}

		protected virtual Task SaveToFile(string contents, CancellationToken? token)
		{
			return FileStorageProvider.StoreFileAsync(GetFilePath(DataType), contents);
		}

		private const string StorageFilePath = "dataCollection/{0}.json";
		/// <summary>
		/// Builds the storage path from the data type's name; a type named Event maps to
		/// dataCollection/Event.json.
		/// </summary>
		protected static string GetFilePath(DataType dataType)
		{
			return string.Format(StorageFilePath, dataType.Name);
		}

		#region IValueStorage - Implementation
		Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>.GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		protected virtual Task<ICollection<ISendStatusAwareMessage>> GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.TaskBased.IValueProvider<ICollection<ISendStatusAwareMessage>>.GetValue(CancellationToken? token)
		{
			return GetValue(token);
		}

		Task IValueStorage<ICollection<ISendStatusAwareMessage>>.SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
		{
			return SetValue(value, token);
		}

		protected virtual Task SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
		{
			// A null collection still writes an array with no elements, so a later read returns an
			// empty collection rather than the earlier contents.
			var jsonArray = JsonArray.CreateJsonArray();

			if(value != null)
			{
				jsonArray = new JsonArray(value
					.Select(m => SendStatusAwareMessageSerializer.Serialize(m))
					.ToList()
				);
			}

			var storageContents = SerializeJsonArray(jsonArray);

			return SaveToFile(storageContents, token);
		}

		protected virtual string SerializeJsonArray(JsonArray array)
		{
			var returnValue = array.Stringify();
			return returnValue;
		}
		#endregion
	}
}

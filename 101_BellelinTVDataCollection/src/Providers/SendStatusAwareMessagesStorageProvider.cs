/*
 * Stores a collection of send-status-aware messages as one JSON array. Reads turn the stored JSON
 * back into messages with the injected serializer; writes serialize each message and save the
 * array. The three collaborators are set at construction and never change. Both interface read
 * paths and the write path go through protected virtual methods that a derived class may override.
 */
using SELTEREL.JSON;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.DataCollection.Messages;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.Providers
{
    /// <summary>Represents an implementation of the <see cref="IValueStorage{T}"/> interface providing storage for <see cref="ISendStatusAwareMessage"/> objects in serialized format.</summary>
    internal class SendStatusAwareMessagesStorageProvider: IValueProvider<ICollection<ISendStatusAwareMessage>>, Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>, IValueStorage<ICollection<ISendStatusAwareMessage>>
    {
        /// <summary />
        public SendStatusAwareMessagesStorageProvider(IValueProvider<IJsonValue> serializedMessagesProvider, IValueStorage<IJsonValue> serializedMessagesStorage, ISerializer<ISendStatusAwareMessage, IJsonValue> sendStatusAwareMessageSerializer)
        {
            SerializedMessagesProvider = serializedMessagesProvider ?? throw new ArgumentNullException(nameof(serializedMessagesProvider));
            SerializedMessagesStorage = serializedMessagesStorage ?? throw new ArgumentNullException(nameof(serializedMessagesStorage));
            SendStatusAwareMessageSerializer = sendStatusAwareMessageSerializer ?? throw new ArgumentNullException(nameof(sendStatusAwareMessageSerializer));
        }



        /// <summary />
        protected IValueProvider<IJsonValue> SerializedMessagesProvider
        {
            get;
        }

        /// <summary />
        protected IValueStorage<IJsonValue> SerializedMessagesStorage
        {
            get;
        }

        /// <summary />
        protected ISerializer<ISendStatusAwareMessage, IJsonValue> SendStatusAwareMessageSerializer
        {
            get;
        }



        Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>.GetValue()
        {
            return GetValue(null);
        }

        Task<ICollection<ISendStatusAwareMessage>> IValueProvider<ICollection<ISendStatusAwareMessage>>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        protected virtual async Task<ICollection<ISendStatusAwareMessage>> GetValue(CancellationToken? token)
        {
            // Returns null when nothing is stored or the stored value is not a JsonArray.
            // Otherwise each element is cast to JsonObject, with non-objects becoming null, and
            // then deserialized; null results are dropped, so three entries where one deserializes
            // to null give a list of two.
            return (await SerializedMessagesProvider.GetValue(token).ConfigureAwait(false) as JsonArray)?.Values?.Select(asm => SendStatusAwareMessageSerializer.Deserialize(asm as JsonObject)).Where(m => m != null)?.ToList();
        }



        Task IValueStorage<ICollection<ISendStatusAwareMessage>>.SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
        {
            return SetValue(value, token);
        }

        protected virtual async Task SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
        {
            // A null collection clears the stored value rather than writing an empty array.
            if(value == null)
            {
                // The caller's token is not passed on; storage writes in this method always use a
                // null token.
                await SerializedMessagesStorage.SetValue(null, null).ConfigureAwait(false);
                return;
            }

            JsonArray list = JsonArray.CreateJsonArray();
            foreach(ISendStatusAwareMessage message in value)
            {
                // Elements are appended in the collection's enumeration order, and the read path
                // keeps that order.
                list.Values.Add(SendStatusAwareMessageSerializer.Serialize(message));
            }

            // An empty collection is saved as null, the same as a null collection, so a later read
            // returns null rather than an empty list.
            await SerializedMessagesStorage.SetValue(list.Values.Count > 0 ? list: null, null).ConfigureAwait(false);
        }
    }
}

/*
 * Queues AVR log messages, keeps the queue as a JSON file, and sends it in blocks bounded by a
 * byte size through the bridged log service. Logging a message first loads the saved queue once,
 * then inserts the message by timestamp, rewrites the file and tries a send. A flush runs the same
 * send loop but also sends blocks below the size limit. Only one send loop runs at a time, guarded
 * by _IsSending, and every list access goes through _Messages_Lock. Entries marked IsSending are
 * in flight and are kept out of the file and out of new blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.SDK;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.Providers;
using Bellelin.TV.AVR.SDK.Serialization;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

namespace Bellelin.TV.AVR.Facade
{
	using Core = Bellelin.Core;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.TV.Core;
	using SELTEREL.JSON;
	using JsonSerializer = Bellelin.TV.AVR.SDK.Serialization.JsonSerializer;
    public class QueueLogService : ILogService, IFlushable
    {
        /// <summary>
        /// Only the id and the message are written to JSON, so every entry restored from the file
        /// starts with IsSending false.
        /// </summary>
        public class Message : ISerializable<SELTEREL.JSON.IJsonValue>
        {
            public string MessageId { get; set; }
            public BaseAVRMessage AVRMessage { get; set; }
            public bool IsSending { get; set; }

            public DateTime? LastFailedTime { get; set; }

            /// <summary>
            /// A block is filled up to the flush buffer size using this UTF-8 byte count of the
            /// body; an entry without a message counts as zero bytes.
            /// </summary>
            internal int DataLength 
            { 
                get 
                {
                    if (AVRMessage != null)
                        return Encoding.UTF8.GetByteCount(AVRMessage.ToBodyString());

                    return 0; 
                }            
            }

            protected virtual SELTEREL.JSON.IJsonValue Serialize()
            {
                SELTEREL.JSON.JsonObject returnValue = SELTEREL.JSON.JsonObject.CreateJsonObject();
                returnValue.Properties.Add("id", SELTEREL.JSON.JsonValue.CreateStringValue(MessageId));
                returnValue.Properties.Add("message", ((ISerializable<SELTEREL.JSON.IJsonValue>)new JsonAVRMessage() { AVRMessage = this.AVRMessage }).Serialize());
                return returnValue;
            }

            /// <summary>
            /// A value that is not a JSON object throws InvalidOperationException, which Init
            /// swallows along with the rest of the load.
            /// </summary>
            protected virtual void Deserialize(SELTEREL.JSON.IJsonValue serialized)
            {
                var serializedObject = serialized.GetObject();
                if (serializedObject == null) throw new InvalidOperationException();

                MessageId = JsonSerializer.DeserializeStringValue(serializedObject.Properties["id"]);
                AVRMessage = JsonSerializer.DeserializeItem<JsonAVRMessage>(serializedObject.Properties["message"]).AVRMessage;
            }

            SELTEREL.JSON.IJsonValue ISerializable<SELTEREL.JSON.IJsonValue>.Serialize() { return Serialize(); }
            void ISerializable<SELTEREL.JSON.IJsonValue>.Deserialize(SELTEREL.JSON.IJsonValue serialized) { Deserialize(serialized); }
        }

        private const string StoragePath_AVRLog = "AVRLog/log.json";

        /// <summary>
        /// Kept in timestamp order; every read and write of the list happens under _Messages_Lock.
        /// </summary>
        private readonly List<Message> _Messages = new List<Message>();
        private readonly Object _Messages_Lock = new Object();
        private bool _IsSending = false;
        private readonly object _IsSending_Lock = new object();
        /// <summary>
        /// Set by the first Init call and never reset, so the saved file is read at most once per
        /// instance.
        /// </summary>
        private bool _Initialized = false;
        private readonly object _Initialized_Lock = new object();

        protected virtual Bridge.TaskBased.ILogService LogService { get; }
        protected virtual IAsyncFileStorageProvider FileStorageProvider { get; }
        protected virtual ISettingsProvider SettingsProvider { get; }

        protected virtual Boolean Initialized { get; }

        /// <summary>
        /// The time service argument is not stored; construction forwards to the three-argument
        /// constructor.
        /// </summary>
        [Obsolete(message: "2018/12/06: Use the constructor with the Core.Time.TaskBased.ITimeService instead.")]
        public QueueLogService(Bridge.TaskBased.ILogService logService,
                               IAsyncFileStorageProvider fileStorageProvider,
                               ISettingsProvider settingsProvider,
                               Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>> timeService)
            : this(logService, fileStorageProvider, settingsProvider)
        {
        }

        public QueueLogService(Bridge.TaskBased.ILogService logService,
                                           IAsyncFileStorageProvider fileStorageProvider,
                                           ISettingsProvider settingsProvider)
        {
            this.LogService = logService ?? throw new ArgumentNullException("logService");
            this.FileStorageProvider = fileStorageProvider ?? throw new ArgumentNullException("fileStorageProvider");
            this.SettingsProvider = settingsProvider ?? throw new ArgumentNullException("settingsProvider");
        }

        protected virtual async Task Init()
        {
            Boolean initialized = false;

            // Double-checked locking lets exactly one caller claim the load, and later callers
            // return at once without waiting for it to finish. Read or parse failures are
            // swallowed and leave the queue as it was, and the flag stays set, so the file is not
            // read again.
            if (this._Initialized == false)
            {
                lock (this._Initialized_Lock)
                {
                    if (this._Initialized == false)
                    {
                        this._Initialized = initialized = true;
                    }
                }
            }

            //
            // We only run the initialization code when we're the one to set the _Initialized flag.
            //
            if (initialized == false) return;

            try
            {
                String savedLog = await this.FileStorageProvider.TryReadFileToStringAsync(StoragePath_AVRLog).ConfigureAwait(continueOnCapturedContext: false);

                if (String.IsNullOrEmpty(savedLog) == false)
                {
                    Message[] messages = JsonSerializer.DeserializeList<Message>(new SELTEREL.JSON.JsonReader(new System.IO.StringReader(savedLog)).ReadToEnd()).ToArray();

                    lock (this._Messages_Lock)
                    {
                        // Restored entries go ahead of any already queued ones and are not
                        // re-sorted by timestamp.
                        this._Messages.InsertRange(0, messages);
                    }
                }
            }
            catch { }
        }

        Task<ILogMessageResult> ILogService.LogMessage(BaseAVRMessage message, CancellationToken? cancellationToken)
        {
            return this.LogMessage(message, cancellationToken);
        }
        /// <summary>
        /// An exception from queuing or saving the queue becomes a PersistError result instead of
        /// being thrown.
        /// </summary>
        protected virtual async Task<ILogMessageResult> LogMessage(BaseAVRMessage message, CancellationToken? cancellationToken)
        {
            try
            {
                await this.AddMessage(message).ConfigureAwait(continueOnCapturedContext: false);

                return new LogMessageResult();
            }
            catch
            {
                return new LogMessageResult(new SDK.Model.Error() { Type = SDK.Model.ErrorType.PersistError });
            }
        }

        /// <summary>
        /// The caller that flips _IsSending from false to true sends blocks until none is returned
        /// or a Forbidden error comes back. Every other caller returns at once, so a flush during
        /// an active send does nothing more. A failed send rethrows into the inner catch, which
        /// ends the loop, and finally clears the flag.
        /// </summary>
        protected async virtual Task SendMessagesIfRequired(Boolean doFlush)
        {
            try
            {
               
                Boolean startSending = false;

                if (!_IsSending)
                {
                    lock (this._IsSending_Lock)
                    {
                        if (!_IsSending)
                        {
                            _IsSending = startSending = true;
                        }
                    }
                }

                if (!startSending) return;

                try
                {
                    await this.Init().ConfigureAwait(continueOnCapturedContext: false);
                    var flushBufferSize = await this.SettingsProvider.GetFlushBufferSize().ConfigureAwait(continueOnCapturedContext: false);

                    while (true)
                    {
                        Message[] messages = this.RetrieveMessageBlock(doFlush, flushBufferSize);

                        if (messages?.Length > 0 == false) break;

                        SDK.Model.Error errorReceived = await Send(messages).ConfigureAwait(continueOnCapturedContext: false);

                        // On a Forbidden error the block is back in the queue, and it waits for
                        // the next add or flush.
                        if (errorReceived?.Type == SDK.Model.ErrorType.Forbidden) break;
                    }
                }
                catch { }
                finally
                {
                    _IsSending = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Takes entries that are not in flight, in queue order, until their total size exceeds
        /// flushBufferSize, and drops the entry that crossed the limit unless it is the only one.
        /// Example: with a limit of 100 and entries of 40, 40 and 40 bytes, the third brings the
        /// total to 120, so the first two are returned; a single 150-byte entry is returned alone.
        /// Without a flush, a queue that never passes the limit gives null. With a flush,
        /// everything ready is returned. An empty queue gives null in both cases.
        /// </summary>
        private Message[] RetrieveMessageBlock(Boolean doFlush, UInt32 flushBufferSize)
        {
            List<Message> messages = null;
            Boolean hasMaximumVolume = doFlush;

            lock (this._Messages_Lock)
            {
                Message[] readyToSendMessages = _Messages.Where(m => m.IsSending == false).ToArray();

                if (readyToSendMessages.Length > 0)
                {
                    messages = new List<Message>();

                    int dataLength = 0;

                    foreach (Message message in readyToSendMessages)
                    {
                        messages.Add(message);

                        dataLength += message.DataLength;

                        if (dataLength > flushBufferSize)
                        {
                            if (messages.Count > 1)
                            {
                                messages.Remove(message);
                            }

                            hasMaximumVolume = true;

                            break;
                        }
                    }
                }
                else
                {
                    hasMaximumVolume = false;
                }
            }

            if (hasMaximumVolume == true)
            {
                return messages.ToArray();
            }
            else
            {
                return null;
            }
        }

        protected virtual async Task AddMessage(BaseAVRMessage message)
        {
            await Init().ConfigureAwait(continueOnCapturedContext: false);

            Message msg = new Message() { AVRMessage = message, MessageId = Guid.NewGuid().ToString() };

            lock (this._Messages_Lock)
            {
                Int32 index = 0;

                // Keeps the queue ordered by timestamp: the new message goes after the last one
                // that is not newer. It goes first if none is older, and after existing equal
                // timestamps.
                Message lastOlder = this._Messages.LastOrDefault(m => m.AVRMessage?.Timestamp <= message.Timestamp);
                index = 0;
                // Example: with timestamps 1, 3, 3, 5 and a new 3, lastOlder is at index 2, so the
                // entry goes to index 3; an entry without a message never matches.
                if (lastOlder != null)
                {
                    index = _Messages.IndexOf(lastOlder) + 1;
                }

                this._Messages.Insert(index, msg);
            }

            // The queue is saved before the send attempt, so the new entry is on file even if
            // sending fails.
            await this.SaveMessagesNotInSendingState().ConfigureAwait(continueOnCapturedContext: false);
            await this.SendMessagesIfRequired(false).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Takes a snapshot under the lock, serializes it outside the lock and replaces the stored
        /// file with it. Entries in flight stay out of the file until a failure or a Forbidden
        /// answer unmarks them.
        /// </summary>
        private async Task SaveMessagesNotInSendingState()
        {
            Message[] messages = null;

            lock (this._Messages_Lock)
            {
                messages = this._Messages.Where(m => m.IsSending == false).ToArray();
            }

            var savedLog = SELTEREL.JSON.JsonArray.CreateJsonArray();
            savedLog.Values.AddRange(messages.Select(m => ((ISerializable<SELTEREL.JSON.IJsonValue>)m).Serialize()));

            await this.FileStorageProvider.TryStoreFileAsync(StoragePath_AVRLog, savedLog.Stringify());
        }

        /// <summary>
        /// The block is marked and saved before the call, so the file holds only entries still
        /// waiting. A null result counts as a failure: the block is unmarked and saved, and the
        /// exception is rethrown.
        /// </summary>
        private async Task<SDK.Model.Error> Send(Message[] messages)
        {
            foreach (Message m in messages) m.IsSending = true;

            var requestParams = new LogMessageRequestParameters(messages.Select(m => m.AVRMessage).ToArray());

            await this.SaveMessagesNotInSendingState().ConfigureAwait(continueOnCapturedContext: false);

            SDK.Services.TaskBased.LogMessageResult result;
            try
            {
                result = await LogService.LogMessage(requestParams).ConfigureAwait(continueOnCapturedContext: false);
                if (result == null) throw new InvalidOperationException();
            }
            catch
            {
                foreach (Message m in messages) m.IsSending = false;
                await this.SaveMessagesNotInSendingState().ConfigureAwait(continueOnCapturedContext: false);
                throw;
            }

            return await HandleSendMessagesResult(result, messages).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Only an HTML client error puts the block back and reports Forbidden. Any other response,
        /// success or not, removes the block's entries for good.
        /// </summary>
        private async Task<SDK.Model.Error> HandleSendMessagesResult(SDK.Services.TaskBased.LogMessageResult result, Message[] messages)
        {
            SDK.Model.Error returnValue = null;

            if (IsForbidden(result.Response))
            {
                foreach (Message m in messages) m.IsSending = false;
                returnValue = new SDK.Model.Error() { Type = SDK.Model.ErrorType.Forbidden };
            }
            else
            {
                lock (this._Messages_Lock)
                {
                    foreach (Message m in messages) _Messages.Remove(m);
                }
            }

            await this.SaveMessagesNotInSendingState().ConfigureAwait(continueOnCapturedContext: false);

            return returnValue;
        }

        /// <summary>
        /// True for a client-error status together with a Content-Type that contains text/html in
        /// any case; a missing response, status or header gives false.
        /// </summary>
        private Boolean IsForbidden(AVRHttpResponseLogMessage response)
        {
            var statusCode = response?.HttpResponse?.StatusCode;
            var isHtml = (response?.HttpResponse?.GetHeader<Core.HTTP1_1.ContentTypeHeader>()?.FieldValue?.IndexOf("text/html", 0, StringComparison.OrdinalIgnoreCase) ?? -1) >= 0;

            return statusCode?.GetClass() == Core.HTTP1_1.StatusCodeClass.ClientError && isHtml;
        }

        /// <summary>
        /// Also sends blocks below the size limit, unless a send loop is already running.
        /// </summary>
        Task IFlushable.Flush(CancellationToken? cancellationToken)
        {
            return this.SendMessagesIfRequired(true);
        }
    }
}

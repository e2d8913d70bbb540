/*
 * Base domain streaming session. Its members are virtual and get-only, except KeepAlivePeriod,
 * which stores a value and raises change notification. Serialize and Deserialize delegate to
 * BaseDomainModel and add no fields of their own.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;
using SELTEREL.JSON;

namespace Bellelin.TV.DomainModel
{
    public class StreamingSession : BaseDomainModel, IStreamingSession, SELTEREL.JSON.ISerializable<IJsonValue>
    {
        /// <summary>
        /// Without an override, these get-only properties keep their defaults: false, null, or the
        /// enum's default value.
        /// </summary>
        public virtual bool IsValid { get; }

        public virtual bool MaySkipAds { get; }

        private TimeSpan _KeepAlivePeriod;
        public virtual TimeSpan KeepAlivePeriod
        {
            get => _KeepAlivePeriod;
            set
            {
                // Assigning the current value again raises no notification.
                if (_KeepAlivePeriod != value)
                {
                    _KeepAlivePeriod = value;
                    OnPropertyChanged(nameof(KeepAlivePeriod));
                }
            }
        }

        public virtual Uri Url { get; }

        public virtual TimeSpan? StartGracePeriod { get; }
        public virtual TimeSpan? EndGracePeriod { get; }

        public virtual DrmAcquisitionInfo DrmAcquisitionInfo { get; }
        public virtual EnumTypes.StreamingProtocol StreamingProtocol { get; }

        public virtual TokenInfo TokenInfo { get; }
        public IJsonValue Serialize()
        {
            // Anything other than a JsonObject from the base, including null, is rejected.
            if (!(base.Serialize() is JsonObject serializedItem))
            {
                throw new InvalidOperationException();
            }


            return serializedItem;
        }

		
        public void Deserialize(IJsonValue value)
        {
            // The base deserializes before the null check below, so it receives the value even
            // when that value is null.
            base.Deserialize(value);
			
            if (value?.GetObject() == null)
            {
                throw new InvalidOperationException();
            }

		}
    }
}

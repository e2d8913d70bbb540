/*
 * Enumerates the states a recording can report as sealed singleton instances. Each has a Name from
 * its field and an internal Value string. Values holds all thirteen instances, read-only and in
 * declaration order. Undefined is null and sits outside that set. Most Values match their Names,
 * but RescheduleSuccess and RescheduleFailed have Values "ReScheduleSuccess" and
 * "ReScheduleFailed" with a capital S. Any exact-case match on Value must use that spelling.
 * Values is declared after every field because static initializers run in textual order.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_RecordingStatus
    {
        /// <summary></summary>
        public static readonly T_RecordingStatus Undefined = null;
        /// <summary></summary>
        public static readonly T_RecordingStatus Scheduling = new T_RecordingStatus(nameof(Scheduling), "Scheduling");
        /// <summary></summary>
        public static readonly T_RecordingStatus Rescheduling = new T_RecordingStatus(nameof(Rescheduling), "Rescheduling");
        /// <summary></summary>
        public static readonly T_RecordingStatus ScheduleSuccess = new T_RecordingStatus(nameof(ScheduleSuccess), "ScheduleSuccess");
        /// <summary></summary>
        public static readonly T_RecordingStatus RescheduleSuccess = new T_RecordingStatus(nameof(RescheduleSuccess), "ReScheduleSuccess");
        /// <summary></summary>
        public static readonly T_RecordingStatus ScheduleFailed = new T_RecordingStatus(nameof(ScheduleFailed), "ScheduleFailed");
        /// <summary></summary>
        public static readonly T_RecordingStatus RescheduleFailed = new T_RecordingStatus(nameof(RescheduleFailed), "ReScheduleFailed");
        /// <summary></summary>
        public static readonly T_RecordingStatus RecordSuccess = new T_RecordingStatus(nameof(RecordSuccess), "RecordSuccess");
        /// <summary></summary>
        public static readonly T_RecordingStatus RecordFailed = new T_RecordingStatus(nameof(RecordFailed), "RecordFailed");
        /// <summary></summary>
        public static readonly T_RecordingStatus ScheduleDeleted = new T_RecordingStatus(nameof(ScheduleDeleted), "ScheduleDeleted");
        /// <summary></summary>
        public static readonly T_RecordingStatus ChannelDeleted = new T_RecordingStatus(nameof(ChannelDeleted), "ChannelDeleted");
        /// <summary></summary>
        public static readonly T_RecordingStatus ScheduleCancelled = new T_RecordingStatus(nameof(ScheduleCancelled), "ScheduleCancelled");
        /// <summary></summary>
        public static readonly T_RecordingStatus Incomplete = new T_RecordingStatus(nameof(Incomplete), "Incomplete");

        /// <summary></summary>
        public static readonly T_RecordingStatus FailedDueToNoSpace = new T_RecordingStatus(nameof(FailedDueToNoSpace), "FailedDueToNoSpace");

        /// <summary></summary>
        public static readonly IEnumerable<T_RecordingStatus> Values = new ReadOnlyCollection<T_RecordingStatus>(
            new[]
            {
                Scheduling,
                Rescheduling,
                ScheduleSuccess,
                RescheduleSuccess,
                ScheduleFailed,
                RescheduleFailed,
                RecordSuccess,
                RecordFailed,
                ScheduleDeleted,
                ChannelDeleted,
                ScheduleCancelled,
                Incomplete,
                FailedDueToNoSpace
            });

        /// <summary>
        /// Both arguments must be non-null. Because the constructor is private, no status outside
        /// the thirteen can be created.
        /// </summary>
        private T_RecordingStatus(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary></summary>
        internal string Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // Reports Name, so RescheduleFailed prints "T_RecordingStatus.RescheduleFailed" even
            // though its Value is spelled "ReScheduleFailed".
            return $"{nameof(T_RecordingStatus)}.{this.Name}";
        }
    }
}

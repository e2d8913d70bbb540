/*
 * Defines the recording states as a closed set of named instances, which the static constructor
 * creates and then gathers into a list. Values hands out copies of that list, and ToString yields
 * each state's name string. Unlike the other enumerations here, the class keeps its own Name
 * instead of deriving from BaseEnumeration.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class T_RecordingStatus
    {
        /// <summary>
        /// Null stands for an unset status and is not in Values.
        /// </summary>
        public static readonly T_RecordingStatus Undefined = null;
        /// <summary>
        /// These readonly fields have no initializers, so only the static constructor below assigns
        /// them.
        /// </summary>
        public static readonly T_RecordingStatus Scheduling;
        public static readonly T_RecordingStatus Rescheduling;
        public static readonly T_RecordingStatus ScheduleSuccess;
        public static readonly T_RecordingStatus RescheduleSuccess;
        public static readonly T_RecordingStatus ScheduleFailed;
        public static readonly T_RecordingStatus RescheduleFailed;
        public static readonly T_RecordingStatus RecordSuccess;
        public static readonly T_RecordingStatus RecordFailed;
        public static readonly T_RecordingStatus ScheduleDeleted;
        public static readonly T_RecordingStatus ChannelDeleted;
        public static readonly T_RecordingStatus ScheduleCancelled;
        public static readonly T_RecordingStatus Incomplete;
        public static readonly T_RecordingStatus FailedDueToNoSpace;
        private static System.Collections.Generic.List<T_RecordingStatus> _Values;
        private static object _Lock;
        static T_RecordingStatus()
        {
            // All thirteen instances must be assigned before the list block below runs; moving
            // that block above these lines would fill the list with nulls.
            T_RecordingStatus.Scheduling = new T_RecordingStatus("Scheduling");
            // The name strings do not always match the field names: Rescheduling carries
            // "ReScheduling", and the same capital S appears in "ReScheduleSuccess" and
            // "ReScheduleFailed".
            T_RecordingStatus.Rescheduling = new T_RecordingStatus("ReScheduling");
            T_RecordingStatus.ScheduleSuccess = new T_RecordingStatus("ScheduleSuccess");
            T_RecordingStatus.RescheduleSuccess = new T_RecordingStatus("ReScheduleSuccess");
            T_RecordingStatus.ScheduleFailed = new T_RecordingStatus("ScheduleFailed");
            T_RecordingStatus.RescheduleFailed = new T_RecordingStatus("ReScheduleFailed");
            T_RecordingStatus.RecordSuccess = new T_RecordingStatus("RecordSuccess");
            T_RecordingStatus.RecordFailed = new T_RecordingStatus("RecordFailed");
            T_RecordingStatus.ScheduleDeleted = new T_RecordingStatus("ScheduleDeleted");
            T_RecordingStatus.ChannelDeleted = new T_RecordingStatus("ChannelDeleted");
            T_RecordingStatus.ScheduleCancelled = new T_RecordingStatus("ScheduleCancelled");
            T_RecordingStatus.Incomplete = new T_RecordingStatus("Incomplete");
            T_RecordingStatus.FailedDueToNoSpace = new T_RecordingStatus("FailedDueToNoSpace");
            T_RecordingStatus._Lock = new object();
            lock (T_RecordingStatus._Lock)
            {
                if (T_RecordingStatus._Values == null)
                {
                    T_RecordingStatus._Values = new System.Collections.Generic.List<T_RecordingStatus>();
                    // Values yields the states in exactly this add order.
                    T_RecordingStatus._Values.Add(T_RecordingStatus.Scheduling);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.Rescheduling);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.ScheduleSuccess);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.RescheduleSuccess);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.ScheduleFailed);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.RescheduleFailed);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.RecordSuccess);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.RecordFailed);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.ScheduleDeleted);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.ChannelDeleted);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.ScheduleCancelled);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.Incomplete);
                    T_RecordingStatus._Values.Add(T_RecordingStatus.FailedDueToNoSpace);
                }
            }
        }

        /// <summary>
        /// The constructor is private and the class sealed, so the thirteen statics are the only
        /// instances, and since Equals is not overridden, statuses compare by reference.
        /// </summary>
        private T_RecordingStatus(string name)
        {
            this.Name = name;
        }

        public static System.Collections.Generic.IEnumerable<T_RecordingStatus> Values
        {
            get
            {
                // Each call returns a new array holding the thirteen states.
                return T_RecordingStatus._Values.ToArray();
            }
        }

        public string Name { get; private set; }

        /// <summary>
        /// Returns the stored name, so RescheduleFailed.ToString() gives "ReScheduleFailed" rather
        /// than the field name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}

/*
 * Closed set of recording change kinds, used like an enum: each of the four static instances
 * carries its own field name as Name.
 */
using System;

namespace Bellelin.TV.DomainModelServiceDefinition
{
    public sealed class RecordingChange
    {
        /// <summary>
        /// Private, so the four static fields are the only instances and can be compared by
        /// reference.
        /// </summary>
        private RecordingChange(string name)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Name { get; }

        public static readonly RecordingChange Scheduled = new RecordingChange(nameof(Scheduled));

        public static readonly RecordingChange Unscheduled = new RecordingChange(nameof(Unscheduled));

        public static readonly RecordingChange Deleted = new RecordingChange(nameof(Deleted));

        public static readonly RecordingChange Stopped = new RecordingChange(nameof(Stopped));
    }
}

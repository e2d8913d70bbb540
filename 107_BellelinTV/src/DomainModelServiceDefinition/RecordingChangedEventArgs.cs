/*
 * Event payload that pairs a recording with the kind of change it went through. The constructor
 * rejects null for either argument, so handlers can read both properties without checking.
 */
using System;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServiceDefinition
{
    public class RecordingChangedEventArgs : EventArgs
    {
        public RecordingChangedEventArgs(IRecording recording, RecordingChange change)
        {
            Recording = recording ?? throw new ArgumentNullException(nameof(recording));
            Change = change ?? throw new ArgumentNullException(nameof(change));
        }

        public IRecording Recording { get; }

        public RecordingChange Change { get; }
    }
}

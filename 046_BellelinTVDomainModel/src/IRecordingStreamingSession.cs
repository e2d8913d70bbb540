/*
 * Extends a streaming session with the read-only recording it is tied to.
 */
using Bellelin.Core.Identification;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    public interface IRecordingStreamingSession : IStreamingSession, IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        IRecording Recording { get; }
    }
}

/*
 * Describes a user's series with separate user and program series ids, its recordings and a busy
 * flag. EpisodesToKeep is the only settable member, and it is nullable, so it can hold no value.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace Bellelin.TV.DomainModel
{
    public interface ISeriesDetail : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        string Id { get; }
        string UserSeriesId { get; }
        string ProgramSeriesId { get; }
        string Title { get; }
        uint? EpisodesToKeep { get; set; }
        IEnumerable<IRecording> Recordings { get; }
        bool IsBusy { get; }
    }
}

/*
 * Change-notifying series detail with user and program series ids and its recordings. It has a
 * settable, nullable count of episodes to keep and a busy flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.DomainModel
{
    public interface ISeriesDetail : IBaseDomainModel, INotifyPropertyChanged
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

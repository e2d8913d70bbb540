/*
 * A recording list item that also holds a settable list of recordings.
 */
using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    public interface IRecordingGroup : IRecordingListItem
    {
        IList<IRecording> Recordings { get; set; }
    }
}

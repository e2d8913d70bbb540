using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// An entry of a recording list: either a single recording (RecordingItem) or a group of
    /// recordings of one series or program on one channel (IRecordingGroup). Like the domain
    /// models it is identified by its id and notifies property changes.
    /// </summary>
    public interface IRecordingListItem : IBaseDomainModel
    {
    }
}

using System.ComponentModel;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Base of every domain model object (channel, airing, program, recording, device ...): identified
    /// by its string id, equal to that id, and raising PropertyChanged when its state changes
    /// (BaseDomainModel implements it).
    /// </summary>
    public interface IBaseDomainModel : IIdentifiable<string>, INotifyPropertyChanged
    {
    }
}

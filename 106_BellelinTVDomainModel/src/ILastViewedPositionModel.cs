/*
 * Identified content whose resume position is written and read through async methods. The read
 * result is nullable. The older property form is kept only as a deprecated alternative.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    public interface ILastViewedPositionModel : IIdentifiable<string>
    {
        [Obsolete("06/06/2019: Use the methods instead.")]
        TimeSpan? LastViewedPosition { get; set; }
        Task SetLastViewedPosition(TimeSpan lastViewedPosition);
        Task<TimeSpan?> GetLastViewedPosition();
    }
}

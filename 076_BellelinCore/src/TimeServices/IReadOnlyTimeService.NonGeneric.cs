using System;

// Obsolete
namespace Bellelin.Core.TimeServices
{
    /// <summary>
    /// Deprecated read-only clock without a type argument: the current time as a nullable
    /// DateTime (callers use GetCurrentTime().Value / GetValueOrDefault()).
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.ITimeService or taskbased variant instead.")]
    public interface IReadOnlyTimeService : IReadOnlyTimeService<DateTime?>
    {
    }
}

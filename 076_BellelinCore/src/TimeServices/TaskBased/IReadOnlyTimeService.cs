using System;
using System.Threading.Tasks;

// Obsolete
namespace Bellelin.Core.TimeServices.TaskBased
{
    /// <summary>
    /// Deprecated task-based read-only clock: the current time as a task of a nullable DateTime
    /// (callers await GetCurrentTime() and take GetValueOrDefault()).
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.TaskBased.ITimeService instead.")]
    public interface IReadOnlyTimeService : IReadOnlyTimeService<Task<DateTime?>>
    {
    }
}

/*
 * Declares an obsolete asynchronous setter of the current time. Its SetCurrentTime takes no
 * cancellation token, unlike Time.TaskBased.ISettableTimeService.
 */
using System;
using System.Threading.Tasks;

// Obsolete
namespace Bellelin.Core.TimeServices.TaskBased
{
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.TaskBased.ISettableService instead.")]
    public interface IWritableTimeService
    {
        Task                                SetCurrentTime(DateTime now);
    }
}

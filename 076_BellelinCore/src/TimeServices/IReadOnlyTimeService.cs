/*
 * Declares a time source whose time type is generic and covariant and is returned from
 * GetCurrentTime; the interface is marked obsolete.
 */
using System;

// Obsolete
namespace Bellelin.Core.TimeServices
{
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.ITimeService or taskbased variant instead.")]
    public interface IReadOnlyTimeService<out TTime>
    {
        TTime                               GetCurrentTime();
    }
}

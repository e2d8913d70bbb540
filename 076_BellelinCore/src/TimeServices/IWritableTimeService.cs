using System;
using System.Runtime.CompilerServices;

// Obsolete
namespace Bellelin.Core.TimeServices
{
    /// <summary>
    /// Deprecated. The replacement named in the attribute is in the Bellelin.Core.Time namespace.
    /// </summary>
    [Obsolete("2018/12/06: Use the Bellelin.Core.ISettableTimeService interface instead.")]
    public interface IWritableTimeService
    {
        void                                SetCurrentTime(DateTime now);
    }
}

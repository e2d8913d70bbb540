using System;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.SDK.Providers
{
    // Having settings separate from service properties gives the option to save settings in another location (dependent on the underlying technology).
    // ReSharper disable once InconsistentNaming
    public interface ISettingsProvider
    {
        /// <summary>
        /// Unsigned, so the buffer size can never be negative.
        /// </summary>
        Task<uint> GetFlushBufferSize();
        Task<TimeSpan> GetFlushBufferTimeSpan();
    }
}

using System;

namespace Selberio.OCRA
{
    /// <summary>
    /// Helpers around the OCRA computation.
    /// </summary>
    public static class OCRAUtilities
    {
        /// <summary>
        /// Milliseconds elapsed since 1970-01-01T00:00:00Z (Unix time), the clock OCRA time steps are counted on.
        /// </summary>
        public static long GetCurrentTimeMillis()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}

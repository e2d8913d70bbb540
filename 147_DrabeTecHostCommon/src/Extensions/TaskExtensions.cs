/*
 * Runs an async action over a sequence one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Extensions;

public static class TaskExtensions
{
    public static async Task ForEachAsync<T>(this IEnumerable<T> list, Func<T, Task> func)
    {
        foreach ( T value in list )
        {
            // Each call is awaited before the next one starts, so calls never overlap, and the
            // first exception ends the loop. ConfigureAwait(false) lets the rest of the loop run
            // off the caller's context.
            await func(value).ConfigureAwait(false);
        }
    }
}

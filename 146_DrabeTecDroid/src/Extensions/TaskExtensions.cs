/*
 * Awaits an async action for each item in turn; each task finishes before the next starts, and a
 * failure stops the loop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Extensions
{
    public static class TaskExtensions
    {
        public static async Task ForEachAsync<T>(this IEnumerable<T> list, Func<T, Task> func)
        {
            foreach (var value in list)
            {
                await func(value).ConfigureAwait(false);
            }
        }
    }
}

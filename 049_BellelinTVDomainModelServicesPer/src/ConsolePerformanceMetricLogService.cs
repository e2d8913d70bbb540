/*
 * Writes each performance metric to the console as one line, tagged with a device id and a MAC
 * address taken from two injected providers. Each Log call starts both lookups together, waits for
 * both, and then formats the metric's qualified method name, thread id and elapsed seconds.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class ConsolePerformanceMetricLogService : ILogService<PerformanceMetric>
    {
        public IValueProvider<string> MacAddressProvider { get; }

        public IValueProvider<string> DeviceIdProvider { get; }

        public ConsolePerformanceMetricLogService(
            IValueProvider<string> macAddressProvider,
            IValueProvider<string> deviceIdProvider)
        {
            this.MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
            this.DeviceIdProvider = deviceIdProvider ?? throw new ArgumentNullException(nameof(deviceIdProvider));
        }

        /// <summary>
        /// The interface call forwards to the public Log, so both entry points behave the same.
        /// </summary>
        Task ILogService<PerformanceMetric>.Log(PerformanceMetric entry, CancellationToken? token)
            => this.Log(entry, token);

        public async Task Log(PerformanceMetric entry, CancellationToken? token = null)
        {
            Task<string> macTask = this.MacAddressProvider.GetValue(token);
            Task<string> deviceIdTask = this.DeviceIdProvider.GetValue(token);

            // Both tasks have completed after this line, so reading Result below does not block,
            // and a fault from either provider is thrown from Log.
            await Task.WhenAll(macTask, deviceIdTask).ConfigureAwait(false);

            string prefix = entry.Class != null ? $"{entry.Class.Name}." : string.Empty;
            // A span of 250 milliseconds is printed as duration=0.250, and an End earlier than
            // Start gives a negative value.
            double seconds = (entry.End - entry.Start).TotalSeconds;

            // Because of ConfigureAwait(false), the thread id is taken from whichever thread
            // resumed after the wait, which may not be the caller's thread.
            string message =
                $"[PerfLog] {prefix}{entry.Method} " +
                $"thread={Environment.CurrentManagedThreadId} " +
                $"device={deviceIdTask.Result} " +
                $"mac={macTask.Result} " +
                $"duration={seconds:0.000}";

            Console.WriteLine(message);
        }
    }
}

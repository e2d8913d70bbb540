/*
 * Writes one console line per performance record, adding the device ID and MAC address from two
 * injected providers. Log starts both provider lookups, waits for both, then builds a single
 * "[PerfLog]" line with the class and method, the current managed thread, both values and the
 * elapsed seconds. Nothing is written if either lookup fails.
 */
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class ConsolePerformanceMetricLogService : ILogService<PerformanceMetric>
    {
        #region Constructors

        public IValueProvider<String> MacAddressProvider { get; }
        public IValueProvider<String> DeviceIdProvider { get; }

        public ConsolePerformanceMetricLogService(IValueProvider<String> macAddressProvider, IValueProvider<String> deviceIdProvider)
        {
            this.MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
            this.DeviceIdProvider = deviceIdProvider ?? throw new ArgumentNullException(nameof(deviceIdProvider));
        }

        #endregion

        #region ILogService<PerformanceMetric> members

        /// <summary>
        /// The explicit interface member forwards to the public Log, so both routes behave the
        /// same.
        /// </summary>
        Task ILogService<PerformanceMetric>.Log(PerformanceMetric entry, CancellationToken? token)
            => this.Log(entry, token);

        public async Task Log(PerformanceMetric entry, CancellationToken? token = null)
        {
            // Both lookups start before anything is awaited, so they run at the same time. If
            // either fails, WhenAll throws and no line is printed.
            var macAddressTask = this.MacAddressProvider.GetValue(token);
            var deviceIdTask = this.DeviceIdProvider.GetValue(token);
            await Task.WhenAll(macAddressTask, deviceIdTask).ConfigureAwait(false);

            // Records built without a class, such as the ones from the HTTP handler, get no
            // prefix. The line then starts with the method text, for example "[PerfLog] /api/items
            // thread=…".
            var className = entry.Class != null ? $@"{entry.Class.Name}." : "";
            string methodName = $@"{entry.Method}";
            var thread = $@"thread={Environment.CurrentManagedThreadId} ";
            string device = $@"device={deviceIdTask.Result}";
            string mac = $@"mac={macAddressTask.Result}";
            // For example, Start 10:00:00.000 and End 10:00:00.250 give 0.25 seconds, which prints
            // as "duration=0.250" using the 0.000 format.
            var duration = (entry.End - entry.Start).TotalSeconds;

            string tag = $@"[PerfLog] {className}{methodName} {thread}{device} {mac} " + string.Format($@"duration={duration:0.000}");
            Console.WriteLine(tag);
        }

        #endregion
    }
}

/*
 * Carries the call parameters and stamps the moment of its creation, which the handlers use as the
 * start time.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices.Performance
{
    internal class PerfMonInterventionParametersValueProvider<TValue> : ValueProvider<TValue>
    {
        /// <summary>
        /// DateTime.Now is local time, matching the End value set in the result provider.
        /// </summary>
        public DateTime Time = DateTime.Now;

        public PerfMonInterventionParametersValueProvider(Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate)
            : base(valueTaskRetrievalDelegate) { }
    }
}

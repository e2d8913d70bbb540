/*
 * Starts named asynchronous operations in a caller-given order, each at most once per instance.
 * Operations are held as Lazy tasks, so the first run that reaches an identifier starts it and
 * every later run awaits that same task. ExecuteInPreference registers a new launch in _LastRun
 * and walks the list step by step, checking before each step that its launch still passes
 * IsLatestLaunch. The grouped overload runs each group's members together and the groups in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Concurrency
{
    public class PreferredOperationOrchestrator<TOperationIdentifier>
    {
        public PreferredOperationOrchestrator(IReadOnlyDictionary<TOperationIdentifier, Func<Task>> operationsToLaunch)
        {
            if (operationsToLaunch == null)
            {
                throw new ArgumentNullException(nameof(operationsToLaunch));
            }

            _Operations = new Dictionary<TOperationIdentifier, Lazy<Task>>(capacity: operationsToLaunch.Count);
            foreach (var kvp in operationsToLaunch)
            {
                // ExecutionAndPublication lets only one thread run the factory, and a delegate
                // that throws has that exception cached and rethrown on every later access.
                _Operations.Add(kvp.Key, new Lazy<Task>(kvp.Value, LazyThreadSafetyMode.ExecutionAndPublication));
            }
        }

        private async Task RunSequentially(LastConcurrentOperator.OperationLaunchInfo currentRun, IEnumerable<Func<Task>> operations)
        {
            foreach(var operation in operations)
            {
                // Checked before each step, so a run that fails the check launches nothing more,
                // though operations it already started keep running. A faulting operation ends the
                // loop with its exception.
                if (currentRun.IsLatestLaunch(_LastRun))
                    await operation().ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        private Task RunConcurrently(LastConcurrentOperator.OperationLaunchInfo currentRun, IEnumerable<Func<Task>> operations)
        {
            if (currentRun.IsLatestLaunch(_LastRun))
                return Task.WhenAll(operations.Select(op => op()));
            return Task.CompletedTask;
        }

        public Task ExecuteInPreference(IReadOnlyList<TOperationIdentifier> preferredExecution)
        {
            if (preferredExecution == null)
            {
                throw new ArgumentNullException(nameof(preferredExecution));
            }

            var currentRun = LastConcurrentOperator.RegisterOperationLaunch(ref _LastRun, ensureThreadSafety: false);

            // Deferred: ids are resolved only when RunSequentially reaches them, so an unknown id
            // faults the returned task with KeyNotFoundException at that step.
            var operations = preferredExecution.Select(opId => (Func<Task>)(() => _Operations[opId].Value));
            return RunSequentially(currentRun, operations);
        }

        public Task ExecuteInPreference(IReadOnlyList<IEnumerable<TOperationIdentifier>> preferredExecution)
        {
            if (preferredExecution == null)
            {
                throw new ArgumentNullException(nameof(preferredExecution));
            }

            var currentRun = LastConcurrentOperator.RegisterOperationLaunch(ref _LastRun, ensureThreadSafety: false);

            // Example: [[a, b], [c]] starts a and b together, waits for both, then starts c.
            var operations = preferredExecution.Select<IEnumerable<TOperationIdentifier>, Func<Task>>(opsGroup =>
                                                    {
                                                        return
                                                            () =>
                                                            RunConcurrently(currentRun,
                                                                            opsGroup.Select(opId =>
                                                                                            (Func<Task>)
                                                                                            (() => _Operations[opId].Value)));
                                                    });
            return RunSequentially(currentRun, operations);
        }

        private LastConcurrentOperator.OperationLaunchInfo _LastRun;
        private readonly IDictionary<TOperationIdentifier, Lazy<Task>> _Operations;
    }
}

/*
 * Wraps an Error-yielding command as a bool command: each Execute runs the adaptee once, passes
 * the cancellation token through unchanged and reports whether it returned no error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Model;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.TV.Application.Adapters.TaskBased
{
    public class ErrorCommandToBoolCommandAdapter : ICommand<bool>
    {
        #region properties
        private readonly ICommand<Error> _Adaptee;
        #endregion

        #region constructors
        public ErrorCommandToBoolCommandAdapter(ICommand<Error> adaptee)
        {
            _Adaptee = adaptee ?? throw new ArgumentNullException(nameof(adaptee));
        }
        #endregion

        #region methods
        public async Task<bool> Execute(CancellationToken? cancellationToken = null)
        {
            // A null Error maps to true; any non-null Error maps to false, whatever it contains.
            return (await _Adaptee.Execute(cancellationToken).ConfigureAwait(false)) == null;
        }
        #endregion
    }
}

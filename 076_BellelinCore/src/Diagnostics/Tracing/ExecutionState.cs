/*
 * Names three stages of an operation's execution, from not started through running to completed.
 */
namespace Bellelin.Core.Diagnostics.Tracing
{
    public enum ExecutionState
    {
        /// <summary>
        /// NotStarted is 0, so it is the value of an unset field of this type.
        /// </summary>
        NotStarted,
        Running,
        Completed,
    }
}

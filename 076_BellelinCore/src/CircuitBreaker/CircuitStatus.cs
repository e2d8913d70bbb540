/*
 * Two circuit states; Closed is declared first, so it is the default value.
 */
namespace Bellelin.Core.CircuitBreaker
{
    public enum CircuitStatus
    {
        Closed,
        Open
    }
}

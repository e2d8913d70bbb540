/*
 * Exposes a typed response; out makes T covariant for wider result types.
 */
namespace Bellelin.BTA.Services
{
    public interface IRequestResult<out T>
    {
        T Response { get; }
    }
}

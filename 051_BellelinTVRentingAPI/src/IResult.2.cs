/*
 * Adds a typed payload to a result; out makes it covariant in that type.
 */
namespace Bellelin.TV.Renting.API
{
    public interface IResult<out TResult> : IResult
    {
        TResult Result { get; }
    }
}

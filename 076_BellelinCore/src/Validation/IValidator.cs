/*
 * Checks an item from outside and returns a boolean for whether it is valid.
 */
namespace Bellelin.Core.Validation
{
    public interface IValidator<T>
    {
        bool                                Validate(T item);
    }
}

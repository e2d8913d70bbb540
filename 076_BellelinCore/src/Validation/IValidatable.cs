/*
 * Describes an object that reports by itself whether it is valid.
 */
namespace Bellelin.Core.Validation
{
    public interface IValidatable
    {
        bool                                IsValid();
    }
}

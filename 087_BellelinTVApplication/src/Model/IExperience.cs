/*
 * Minimal contract for an experience, identified only by its read-only name.
 */
namespace Bellelin.TV.Application.Model
{
    public interface IExperience
    {
        string Name { get; }
    }
}

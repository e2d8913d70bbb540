/*
 * Exposes only a read-only name for an experience.
 */
namespace Bellelin.TV.Application.Model
{
    public interface IExperience
    {
        string Name { get; }
    }
}

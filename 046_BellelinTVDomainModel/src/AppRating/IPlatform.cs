/*
 * Names the platform that a rating came from, as one settable string.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IPlatform
    {
        string Name { get; set; }
    }
}

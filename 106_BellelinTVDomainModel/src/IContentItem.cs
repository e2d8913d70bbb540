namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// A piece of content a user can find and watch (an airing, a VOD), as search results and swim
    /// lanes hold them; a domain model object identified by its id.
    /// </summary>
    public interface IContentItem : IBaseDomainModel
    {
    }
}

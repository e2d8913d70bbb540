namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A piece of content a user can find and watch (an airing, a VOD), as search results and
    /// grouped lists hold them; identified by its id like any data model object.
    /// </summary>
    public interface IContentItem : IBaseDataModel
    {
    }
}

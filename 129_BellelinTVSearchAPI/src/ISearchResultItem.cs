namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// One hit of a search. It has no members of its own: an implementation wraps the found item
    /// (a program, a movie, through IContainer&lt;T&gt;) or says more through a sub-interface such as
    /// <see cref="IChannelSearchResultItem"/>.
    /// </summary>
    public interface ISearchResultItem
    {
    }
}

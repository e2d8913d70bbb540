namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// A restriction on showing an article (for example an age rating); the articles hold a list of
    /// them, whatever their kind.
    /// </summary>
    public interface IRestriction
    {
    }

    /// <summary>
    /// A restriction that holds the value it restricts by (Restriction&lt;ParentalRating&gt; for an
    /// age rating).
    /// </summary>
    public interface IRestriction<out T> : IRestriction
    {
        T ContainedItem { get; }
    }
}

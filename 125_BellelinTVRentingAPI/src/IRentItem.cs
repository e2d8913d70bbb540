namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// Content that can be rented (a VOD or VOD variant). The interface only marks the item; the
    /// services convert it to their own content types.
    /// </summary>
    public interface IRentItem
    {
    }
}

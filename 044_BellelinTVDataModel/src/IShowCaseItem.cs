namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// An item that a showcase holds (a recording or a rented VOD).
    /// </summary>
    public interface IShowCaseItem
    {
    }
}

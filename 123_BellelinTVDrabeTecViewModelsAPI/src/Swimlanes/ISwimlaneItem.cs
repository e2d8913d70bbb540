namespace Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes
{
    /// <summary>
    /// One item of a swimlane (<see cref="ISwimlane.Items"/>); the typed form <see cref="ISwimlaneItem{T}"/> holds the item shown.
    /// </summary>
    public interface ISwimlaneItem
    {
    }
}

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A recording that a showcase can hold.
    /// </summary>
    public interface IShowCaseRecording : IRecordingDataModel, IShowCaseItem
    {
    }
}

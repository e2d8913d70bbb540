/*
 * Holds string keys for the recording commands and for two page view models.
 */
namespace DrabeTec.Host.Common.Initializers;

public class ViewmodelsInitializerIocKeys
{
    public const string DeleteRecordingCommandKey = "DeleteRecordingCommand";
    public const string UnscheduleRecordingCommandKey =
        "UnscheduleRecordingCommand";
    public const string DeleteSeriesRecordingCommandKey =
        "DeleteSeriesRecordingCommand";
    public const string UnscheduleSeriesRecordingCommandKey =
        "UnscheduleSeriesRecordingCommand";
    public const string ScheduleSeriesRecordingCommandKey =
        "ScheduleSeriesRecordingCommand";
    public const string ScheduleRecordingCommandKey =
        "ScheduleRecordingCommand";
    /// <summary>
    /// These two use nameof, so renaming either constant also changes its value, and lookups that
    /// use the old string stop matching.
    /// </summary>
    public const string DynamicContentPageViewModel = nameof(DynamicContentPageViewModel);
    public const string ExplorePageViewModel = nameof(ExplorePageViewModel);
}

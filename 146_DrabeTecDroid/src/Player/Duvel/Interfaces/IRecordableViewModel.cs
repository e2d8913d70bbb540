/*
 * Recording actions a view model offers, for a single recording or a whole series.
 * OnUnscheduleCurrentRecordingConfirmed receives the user's answer.
 */
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.Interfaces
{
    public interface IRecordableViewModel
    {
        Task ScheduleRecording();

        Task UnscheduleRecording();

        Task ScheduleSeriesRecording();

        Task UnscheduleSeriesRecording();

        Task OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording);

        Task DeleteAllRecordings();

        Task DeleteRecording();
    }
}

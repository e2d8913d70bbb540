namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="ScheduleSeriesRecordingForUserCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IScheduleSeriesRecordingForUserCommand : global::Bellelin.Core.Commands.ICommand<IAiring, Task<ScheduleSeriesRecordingForUser.ResponseModel>>, global::Bellelin.Core.Commands.ICommand<ScheduleSeriesRecordingForUser.InputModel, Task<ScheduleSeriesRecordingForUser.ResponseModel>>
    {
    }
}

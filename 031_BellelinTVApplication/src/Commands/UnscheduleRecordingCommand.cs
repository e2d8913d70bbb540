/*
 * Unschedules a recording that has not finished yet by passing it to an UnscheduleRecording use
 * case. The use case also receives the recording service, a publisher, and a converter from the
 * domain IRecording to the message Recording. These dependencies sit in private readonly fields
 * set once by the constructor.
 */
using System;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using static Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// UnscheduleRecordingCommand define the behavior of command executed whenever the user unschedules a recording.
    /// </summary>
    public class UnscheduleRecordingCommand : ICommand<IRecording, Task<ResponseModel>>
    {
        private readonly IRecordingService _RecordingService;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;
        public UnscheduleRecordingCommand(IRecordingService recordingService, IPublisher publishSubscribeBus, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
        {
            _RecordingService = recordingService;
            _PublishSubscribeBus = publishSubscribeBus;
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
        }

        /// <summary>
        /// A null recording is refused. IsRecordingFinished is compared with false, so only an
        /// explicit false passes; both true and null are refused.
        /// </summary>
        public bool CanExecute(IRecording parameter)
        {
            if (parameter == null)
            {
                //we need a parameter to UnSchedule a recoridng
                return false;
            }
            //we can only UnSchedule non finished recording
            return parameter.IsRecordingFinished == false;
        }

        public Task<ResponseModel> Execute(IRecording parameter)
        {
            // A rejected recording raises ArgumentException, whereas the device commands throw
            // InvalidOperationException.
            if (!CanExecute(parameter)) { throw new ArgumentException(nameof(parameter)); }

            // The use case is rebuilt on each call from the stored fields.
            var request = new UseCases.UnscheduleRecording(_RecordingService, _PublishSubscribeBus, _DomainRecordingToMessageRecordingConverter);

            var responseTask = request.Execute(parameter);

            return responseTask;
        }
    }
}

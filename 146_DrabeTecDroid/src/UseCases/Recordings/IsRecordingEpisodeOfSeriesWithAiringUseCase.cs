using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.RetrieveSeriesDetailForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DrabeTec.Droid.UseCases.Recordings
{
    /// <summary>
    /// Checks if a recording is recording now, a recording is recording now but the series detail page does not reflect this though as this VM and module does not get updates
    /// </summary>
    public class IsRecordingEpisodeOfSeriesWithAiringUseCase
    {
        // Does not work on model level as we need to make a second api request
        private readonly ICommand<IAiring, Task<ResponseModel>> _retrieveSeriesDetailCommand;

        public IsRecordingEpisodeOfSeriesWithAiringUseCase(ICommand<IAiring, Task<ResponseModel>> retrieveSeriesDetailCommand)
        {
            _retrieveSeriesDetailCommand = retrieveSeriesDetailCommand;
        }

        /// <summary>
        /// Returns (true, recording) for a recording in progress, or (false, null) otherwise.
        /// Throws CannotExecuteException when the command refuses the airing, and
        /// TaskFailedException when the response is missing or unsuccessful.
        /// </summary>
        public async Task<Tuple<bool, IRecording>> Execute(IAiring airing)
        {
            if (!_retrieveSeriesDetailCommand.CanExecute(airing))
            {
                throw new CannotExecuteException();
            }

            var seriesRecordingResponse = await _retrieveSeriesDetailCommand.Execute(airing).ConfigureAwait(false);

            // A null Result or a null IsSuccessful counts as a failure.
            if (seriesRecordingResponse is null || !(seriesRecordingResponse.Result?.IsSuccessful ?? false))
            {
                throw new TaskFailedException(seriesRecordingResponse?.Result?.Error);
            }

            IEnumerable<IRecording> recordingsInSeries = seriesRecordingResponse.Result?.Result?.Recordings;
            
            // A successful response with no recordings list is not an error; it is answered as not
            // recording.
            if (recordingsInSeries == null)
            {
                return new Tuple<bool, IRecording>(false, null);
            }

            // Normally there will only be a single recording with recording now true
            var recordingsRecordingNow = recordingsInSeries.Where(r => r.IsRecordingNow == true).ToList();
            // If several recordings are in progress, the first in the series' order is returned.
            return recordingsRecordingNow.Any() ? new Tuple<bool, IRecording>(true, recordingsRecordingNow.FirstOrDefault()) : new Tuple<bool, IRecording>(false, null);
        }
    }
}

using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
	public class GetLatestRecordingsCommand : IGetLatestRecordingsCommand
	{
		protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Command to get the latest recorded items.
        /// </summary>
        /// <param name="recordingService">Reference to the Recording Service.</param>
        public GetLatestRecordingsCommand(IRecordingService recordingService)
		{
			RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        public Task<IDomainModelResult<ICollection<IRecording>>> Execute(int maxrecordingsinlist)
		{
            // Asks only for recordings, newest first, with at most maxrecordingsinlist items.
            // CanExecute requires that value to be at least 1, but Execute does not check it.
            var recordingsResponse = RecordingService.GetLatestRecordings(RecordingsFilter.Recordings, false, SortDirection.Descending, maxrecordingsinlist);
			// Web exceptions from the service call are turned into a domain model result instead
			// of being thrown to the caller.
			return recordingsResponse.FindAndConvertWebExceptionToDomainModelResult();
		}

		/// <summary>
		/// Zero or a negative count is refused, so a list of at least one item is always requested.
		/// </summary>
		public bool CanExecute(int input)
		{
			return input > 0;
		}
	}

    [Obsolete("2018/08/08 no replacement as there is no purpose for this class")]
    public class PlayRecordingOnTVCommand : Bellelin.TV.Commands.IPlayRecordingOnTVCommand
	{
		public bool CanExecute(IRecording parameter)
		{
            //we need a parameter to play a recoridng
            //we can only Play finished recording ; a recording can be IsRecordingFinished == null
            if ((parameter == null) || (parameter.IsRecordingFinished == null) || (parameter.IsRecordingFinished == false))
                return false;
            else
                return true;
        }

		/// <summary>
		/// Does nothing, so any playback has to happen where this command is handled.
		/// </summary>
		public void Execute(IRecording parameter)
		{
			//empty body as this command is not executed against the service.
		}

		public event EventHandler CanExecuteChanged;

		public void NotifyCanExecuteChanged()
		{
			CanExecuteChanged?.Invoke(this, new EventArgs());
		}
	}

    [Obsolete("2018/08/08 no replacement as there is no purpose for this class")]
    public class ResumePlayRecordingCommand : Bellelin.TV.Commands.IResumePlayRecordingCommand
	{
		public bool CanExecute(IRecording parameter)
		{
            //we need a parameter to play a recoridng
            //we can only Play finished recording
            if ((parameter == null) || (parameter.IsRecordingFinished == null) || (parameter.IsRecordingFinished == false))
                return false;
            else
                return true;
        }

		public void Execute(IRecording parameter)
		{
			//empty body as this command is not executed against the service.
		}

		public event EventHandler CanExecuteChanged;

		public void NotifyCanExecuteChanged()
		{
			CanExecuteChanged?.Invoke(this, new EventArgs());
		}
	}
}

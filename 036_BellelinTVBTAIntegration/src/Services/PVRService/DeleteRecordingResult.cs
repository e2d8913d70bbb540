using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using Bellelin.TV.BTAIntegration.Converters;
using System;
using System.Linq;
using Bellelin.TV.Services.PVRService;
using Error = Bellelin.TV.DataModel.Error;
using BTAError = Bellelin.BTA.Model.Error;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
	/// <summary>
    /// Provides the result of a <see cref="IPVRService.DeleteRecording"/> task.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.HttpBaseResult" />
	[Obsolete("2019-01-10 use the DeleteRecordingsResult")]
	internal class DeleteRecordingResult : Bellelin.TV.Services.HttpBaseResult, IDeleteRecordingResult
	{
        /// <summary>
        /// Gets the deleted recording.
        /// </summary>
        /// <value>
        /// The deleted recording.
        /// </value>
        public IRecordingDataModel Recording { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRecordingResult"/> class.
        /// </summary>
        /// <param name="ea">The <see cref="Bellelin.BTA.Services.TaskBased.DeleteRecordingsResult"/>.</param>
        /// <param name="recording">The recording that should be deleted.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="ea"/> is null.</exception>
        /// <exception cref="System.ArgumentNullException"><paramref name="recording"/> is null.</exception>
        public DeleteRecordingResult(Bellelin.BTA.Services.DeleteRecordingsResult ea, IRecordingDataModel recording) 
			: base(new [] { ea.Response.HttpResponse })
		{
			// Guards run in argument order, so a null ea is reported before a null recording.
			if (ea == null)
			{
				throw new ArgumentNullException("ea");
            }

            if (recording == null)
			{
				throw new ArgumentNullException("recording");
			}

            // The error is converted first. The payload is read only when no error came back.
            Error = ConvertToError(ea);

			if (Error == null)
			{
				// Only the first converted recording is compared. If the response lists none,
				// deletedRecording is null and the Id comparison below is false.
				var deletedRecording = ConvertValidResponse(ea).FirstOrDefault();

                // Recording is set only when the back end confirms the same Id as the caller's
                // recording. A success with a different or missing Id leaves Recording null, even
                // though Error is null.
                if (recording.Id == deletedRecording?.Id)
                {
                    Recording = recording;
                }
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteRecordingResult"/> class.
        /// </summary>
        /// <param name="error">The BTA SDK Error.</param>
        public DeleteRecordingResult(Error error)
            : base(new HttpResponse[] { })
        {
            // This is for failures detected before any request was sent, so no HTTP responses are
            // attached.
            Error = error;
        }

        /// <summary>
        /// Converts the BTA SDK Error to a model provided by the bta integration layer.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteRecordingsResult"/>.</param>
        public virtual Error ConvertToError(Bellelin.BTA.Services.DeleteRecordingsResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        /// Converts the response received from the BTA SDK to a model provided by the bta integration layer (see <see cref="IRecordingDataModel"/>
        /// Is invoked by the constructor only when the request is successful.
        /// </summary>
        /// <param name="ea">The <see cref="DeleteRecordingsResult"/>.</param>
        /// <returns>Returns a <see cref="IRecordingDataModel"/>.</returns>
        public virtual ICollection<IRecordingDataModel> ConvertValidResponse(Bellelin.BTA.Services.DeleteRecordingsResult ea)
        {
            // The null-conditional passes null to the converter when the payload is absent, so the
            // converter decides what an empty response becomes.
            return BTAModelvsComponentModelConverter.Convert(ea.Response.BTAResponse?.Recordings);
        }
    }
}

/*
 * Builds the update-recording result from a BTA reply. The reply's error is converted, and on
 * success the recording the caller passed in becomes Recording, since the reply's own payload is
 * not read.
 */
using System;
using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PVRService.Base;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    /// <summary>
    /// Full qualification tells apart the base class of the same name and the BTA reply type.
    /// </summary>
    public class UpdateRecordingResult : Bellelin.TV.Services.PVRService.Base.UpdateRecordingResult
    {
        #region Constructors

        protected internal UpdateRecordingResult(Bellelin.BTA.Services.UpdateRecordingResult result, IRecordingDataModel recording) : base(
            result.Response.HttpResponse)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            Error = ConvertToError(result);
            if (Error != null)
            {
                return;
            }

            Recording = recording;
        }

        #endregion

        #region Non-public methods

        protected virtual Error ConvertToError(Bellelin.BTA.Services.UpdateRecordingResult result)
        {
            return ConverterFactory.ErrorConverter.Convert(result.Response.Error);
        }

        #endregion
    }
}

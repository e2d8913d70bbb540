/*
 * Single-recording result marked Obsolete; IUnscheduleRecordingResult exposes the same Recording
 * property in its place.
 */
using System;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    /// <summary>
    /// Deprecated. Replaced by IUnscheduleRecordingResult.
    /// </summary>
    [Obsolete("2018/10/01: Replace by IUnscheduleRecordingResult")]
    public interface IStopRecordingResult : IServiceResult
    {
        IRecordingDataModel Recording { get; }
    }
}

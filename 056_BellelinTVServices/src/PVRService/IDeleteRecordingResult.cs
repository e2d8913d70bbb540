/*
 * Single-recording delete outcome, marked Obsolete in favour of IDeleteRecordingsResult.
 */
using System;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService
{
    [Obsolete("2019/01/10 use the IDeleteRecordingsResult.")]
    public interface IDeleteRecordingResult : IServiceResult
    {
        IRecordingDataModel Recording { get; }
    }
}

/*
 * Asynchronously returns the RecordingOptions available for either an airing or an existing
 * recording.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.Recordings
{
    public interface IRecordingOptionsService
    {
        Task<IList<RecordingOptions>> GetRecordingOptions(IAiring airing);
        Task<IList<RecordingOptions>> GetRecordingOptions(IRecording recording);
    }
}

/*
 * Sets a download's state from a request error: failed marks it failed, rejected marks it ready
 * for download, and neither leaves it unchanged.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using DownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState;

namespace DrabeTec.Droid.Utils
{
    internal static class DownloadRequestErrorHelper
    {
        internal static void AssignDownloadState(this DownloadInfo target, IError<DownloadRequestError> downloadRequestError)
        {
            if (downloadRequestError.ErrorInfo.FailedError != null)
            {
                target.DownloadState = DownloadState.Failed;
            }

            // Runs after the failed check, so when both errors are set, ready for download wins.
            if (downloadRequestError.ErrorInfo.RejectedError != null)
            {
                target.DownloadState = DownloadState.ReadyForDownload;
            }
        }
    }
}

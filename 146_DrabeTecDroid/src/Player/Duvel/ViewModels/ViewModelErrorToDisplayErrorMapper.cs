/*
 * Turns a view-model error into the DisplayError the player UI shows. Errors that do not carry a
 * download request error become General. Download errors start as DTGUndefined and are then
 * refined from their failed reason or, when none is set, from their rejected reason. Reasons with
 * no matching branch keep DTGUndefined.
 */
using DrabeTec.Droid.Player.Duvel.Enums;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;


namespace DrabeTec.Droid.Player.Duvel.ViewModels
{
    public static class ViewModelErrorToDisplayErrorMapper
    {
        public static DisplayError Map(IError error)
        {
            var displayError = DisplayError.General;

            // Any error that is not an IError of DownloadRequestError, including null, stops here
            // and maps to General.
            if (!(error is IError<DownloadRequestError> dtgError))
                return displayError;
            
            // Fallback for download errors whose failed or rejected reason matches no branch
            // below.
            displayError = DisplayError.DTGUndefined;

            // Map failed error
            if (dtgError.ErrorInfo.FailedError?.Reason is { } failedReason)
            {
                // Several failed reasons share one display error: client configuration, account
                // not found and client not found all become AccountConfiguration.
                if (failedReason == DownloadRequestFailedReason.ClientConfigurationError)
                    displayError = DisplayError.AccountConfiguration;
                
                else if (failedReason == DownloadRequestFailedReason.ServerCommunicationFailed)
                    displayError = DisplayError.Network;

                else if (failedReason == DownloadRequestFailedReason.AccountIsNotFound)
                    displayError = DisplayError.AccountConfiguration;

                else if (failedReason == DownloadRequestFailedReason.ClientIsNotFound)
                    displayError = DisplayError.AccountConfiguration;

                else if (failedReason == DownloadRequestFailedReason.ContentIsNotFound)
                    displayError = DisplayError.DTGContentNotFound;

                else if (failedReason == DownloadRequestFailedReason.DownloadIsNotFound)
                    displayError = DisplayError.ItemNotFound;

                else if (failedReason == DownloadRequestFailedReason.TransferCannotBeFound)
                    displayError = DisplayError.ItemNotFound;

                else if (failedReason == DownloadRequestFailedReason.UnableToPersistMetaData)
                    displayError = DisplayError.DTGStorageFailure;

                // This returns even for an unlisted failed reason, so once a failed reason is set
                // the rejected reason is never looked at and the result stays DTGUndefined.
                return displayError;
            }

            // Map rejected error
            if (dtgError.ErrorInfo.RejectedError.Reason is { } rejectedReason)
            {
                // Three rejected reasons share ActionNotAllowed: content not downloadable, account
                // not subscribed to the content, and account not entitled to the download feature.
                if (rejectedReason == DownloadRequestRejectedReason.GeolocationIsRequired)
                    displayError = DisplayError.LocationMissing;

                else if (rejectedReason == DownloadRequestRejectedReason.ContentIsNotDownloadable)
                    displayError = DisplayError.ActionNotAllowed;

                else if (rejectedReason == DownloadRequestRejectedReason.MaxDownloadAccountQuotaReached)
                    displayError = DisplayError.DTGAccountQuotaReached;

                else if (rejectedReason == DownloadRequestRejectedReason.MaxDownloadContentQuotaReached)
                    displayError = DisplayError.DTGContentQuotaReached;

                else if (rejectedReason == DownloadRequestRejectedReason.NotAllowedOnThisGeolocation)
                    displayError = DisplayError.LocationViolation;

                else if (rejectedReason == DownloadRequestRejectedReason.AccountIsNotSubscribedToContent)
                    displayError = DisplayError.ActionNotAllowed;

                else if (rejectedReason == DownloadRequestRejectedReason.AccountIsNotEntitledToDownloadFeature)
                    displayError = DisplayError.ActionNotAllowed;
            }

            return displayError;
        }
    }
}

/*
 * Converts UI download error types into transfer-failure reasons through a single shared instance,
 * since the constructor is private. Three download errors have a counterpart, and every other
 * error type maps to Undefined.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Conversion;

namespace DrabeTec.Droid.Mappers
{
    public class UIErrorTypeToCCTransferFailedReasonConverter : BaseConverter<ErrorType, TransferFailedReason>
    {
        private UIErrorTypeToCCTransferFailedReasonConverter()
        {
        }

        protected override TransferFailedReason Convert(ErrorType transferError)
        {
            // The checks run in order using Equals. For example, D2gErrorReadFromRemote gives
            // ReadFromSourceFailed, while a non-download error such as Generic reaches Undefined.
            if (transferError.Equals(ErrorType.D2gErrorInsufficientStorage))
            {
                return TransferFailedReason.InsufficientStorage;
            }
            else if (transferError.Equals(ErrorType.D2gErrorReadFromRemote))
            {
                return TransferFailedReason.ReadFromSourceFailed;
            }
            else if (transferError.Equals(ErrorType.D2gErrorWriteToMemory))
            {
                return TransferFailedReason.WriteToTargetFailed;
            }

            return TransferFailedReason.Undefined;
        }

        /// <summary>
        /// Exposed as an IConverter, so callers go through the interface rather than calling the
        /// protected Convert directly.
        /// </summary>
        public static readonly IConverter<ErrorType, TransferFailedReason> Instance = new UIErrorTypeToCCTransferFailedReasonConverter();
    }
}

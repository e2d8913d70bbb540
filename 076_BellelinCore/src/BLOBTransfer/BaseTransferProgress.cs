#region Using Directives

using Bellelin.Core.ObserverPattern;

#endregion

namespace Bellelin.Core.BLOBTransfer
	{
	/// <summary>
	/// A base class for progress about data transfered between locations.
	/// </summary>
	public class BaseTransferProgress : BaseNotifyPropertyChanged, ITransferProgress
		{
		#region Fields
		/// <summary>
		/// Left unset, this is null, which matches TransferFailedReason.Undefined.
		/// </summary>
		private TransferFailedReason _FailedReason;

		/// <summary>
		/// Null means the count is not known, as opposed to zero bytes transferred.
		/// </summary>
		private ulong? _NumberOfBytesTransferred;

		/// <summary>
		/// Null means the total size is not known, so progress cannot be expressed as a fraction.
		/// </summary>
		private ulong? _TotalNumberOfBytesToTransfer;

		private TransferStatus _TransferStatus;
		#endregion

		#region Constructors
		/// <inheritdoc/>
		protected BaseTransferProgress() {
			}
		#endregion

		#region Properties
		/// <summary>
		/// Provides the status of an initiated data transfer.
		/// </summary>
		protected TransferStatus TransferStatus {
			get => _TransferStatus;
			// Each setter goes through SetValue so observers bound to this object are notified of
			// every change.
			set => SetValue(ref _TransferStatus, value);
			}

		/// <summary>
		/// Provides the reason why a data transfer failed.
		/// </summary>
		protected TransferFailedReason FailedReason {
			get => _FailedReason;
			set => SetValue(ref _FailedReason, value);
			}

		/// <summary>
		/// Provides the number of bytes transfered and successfully written to the target location.
		/// </summary>
		protected ulong? NumberOfBytesTransferred {
			get => _NumberOfBytesTransferred;
			set => SetValue(ref _NumberOfBytesTransferred, value);
			}

		/// <summary>
		/// Provides the total number of bytes to transfer.
		/// </summary>
		protected ulong? TotalNumberOfBytesToTransfer {
			get => _TotalNumberOfBytesToTransfer;
			set => SetValue(ref _TotalNumberOfBytesToTransfer, value);
			}
		#endregion

		#region ITransferProgress Contract

		/// <summary>
		/// The interface exposes these values read-only; only derived classes can change them
		/// through the protected setters.
		/// </summary>
		TransferFailedReason ITransferProgress.FailedReason => FailedReason;

		ulong? ITransferProgress.NumberOfBytesTransferred => NumberOfBytesTransferred;

		ulong? ITransferProgress.TotalNumberOfBytesToTransfer => TotalNumberOfBytesToTransfer;

		TransferStatus ITransferProgress.TransferStatus => TransferStatus;
		#endregion
		}
	}

#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

#endregion

namespace Bellelin.Core.BLOBTransfer
	{
	/// <summary>
	/// A class providing reasons for failed data transfers.
	/// </summary>
	public sealed class TransferFailedReason {
		#region Constructors
		/// <summary>
		/// A private constructor keeps the set of reasons closed to the static instances declared
		/// below.
		/// </summary>
		private TransferFailedReason(String name) {
			Name = name ?? throw new ArgumentNullException(nameof(name));

			// An empty name is refused because the name serves as ToString and as the source of
			// the hash code.
			if (name.Length == 0)
				throw new ArgumentException($"The name of an enumeration can't be empty.", nameof(name));
			}
		#endregion

		#region Properties

		/// <summary>
		/// A <see cref="TransferFailedReason"/> to indicate an undefined failed reason.
		/// </summary>
		public static readonly TransferFailedReason Undefined = null;

		/// <summary>
		/// A <see cref="TransferFailedReason"/> to indicate that reading from <see cref="Transfer{TSourceLocation, TTargetLocation}.SourceLocation"/> failed.
		/// </summary>
		public static readonly TransferFailedReason ReadFromSourceFailed = new TransferFailedReason(nameof(ReadFromSourceFailed));

		/// <summary>
		/// A <see cref="TransferFailedReason"/> to indicate that insufficient storage, i.e. for writing to <see cref="Transfer{TSourceLocation, TTargetLocation}.TargetLocation"/> occurred.
		/// </summary>
		public static readonly TransferFailedReason InsufficientStorage = new TransferFailedReason(nameof(InsufficientStorage));

		/// <summary>
		/// A <see cref="TransferFailedReason"/> to indicate that writing to <see cref="Transfer{TSourceLocation, TTargetLocation}.TargetLocation"/> failed.
		/// </summary>
		public static readonly TransferFailedReason WriteToTargetFailed = new TransferFailedReason(nameof(WriteToTargetFailed));

		/// <summary>
		/// A convenience property providing a sequence of <see cref="TransferFailedReason"/>s.
		/// </summary>
		public static IEnumerable<TransferFailedReason> Values { get; } = new ReadOnlyCollection<TransferFailedReason>(new TransferFailedReason[] { ReadFromSourceFailed, InsufficientStorage, WriteToTargetFailed });

		/// <summary>
		/// The name of this transfer failed reason.
		/// </summary>
		public String Name { get; }
		#endregion

		#region Methods

		/// <summary>
		/// Equals is not overridden, so equality is by reference; with a fixed set of instances
		/// that still matches by name.
		/// </summary>
		public override Int32 GetHashCode() => Name.GetHashCode();

		public override String ToString() => Name;
		#endregion
		}
	}

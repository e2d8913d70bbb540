#region Using Directives

using Bellelin.Core.Identification;

using System;

#endregion

namespace Bellelin.Core.BLOBTransfer
	{
	/// <summary>
	/// A class providing information about a specific transfer of BLOB (Binary Large Object) data between different locations within the solution.
	/// </summary>
	/// <typeparam name="TSourceLocation">The BLOB-source location type.</typeparam>
	/// <typeparam name="TTargetLocation">The BLOB-target location type.</typeparam>
	public class Transfer<TSourceLocation, TTargetLocation> : IIdentifiable<TransferIdentifier>, IEquatable<TransferIdentifier>
		{
		/// <summary>
		/// Creates an instance of the <see cref="Transfer{TSourceLocation, TTargetLocation}"/> class using a given <paramref name="identifier"/>, <paramref name="transferProgress"/>, <paramref name="sourceLocation"/> and <paramref name="targetLocation"/>.
		/// </summary>
		/// <exception cref="ArgumentNullException">Occurs when <paramref name="identifier"/> is <c>null</c>, when <paramref name="transferProgress"/> is <c>null</c>, when <paramref name="sourceLocation"/> is <c>null</c> or when <paramref name="targetLocation"/> is <c>null</c>.</exception>
		protected Transfer(TransferIdentifier identifier, TSourceLocation sourceLocation, TTargetLocation targetLocation, ITransferProgress transferProgress) {
			// Identity of a transfer rests solely on this identifier.
			Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));

			// An explicit comparison with null, since the location types are unconstrained
			// generics and the ?? operator cannot be used on them; a value type therefore never
			// fails this check.
			if (sourceLocation == null)
				throw new ArgumentNullException(nameof(sourceLocation));
			if (targetLocation == null)
				throw new ArgumentNullException(nameof(targetLocation));

			SourceLocation = sourceLocation;
			TargetLocation = targetLocation;

			TransferProgress = transferProgress ?? throw new ArgumentNullException(nameof(transferProgress));
			}

		#region Properties

		/// <summary>
		/// Provides a (system-wide) unique identifier for an instance of type <see cref="Transfer{TSourceLocation, TTargetLocation}"/>.
		/// </summary>
		public TransferIdentifier Identifier { get; }

		/// <summary>
		/// Provides the source location, providing the data to transfer.
		/// </summary>
		public TSourceLocation SourceLocation { get; }

		/// <summary>
		/// Provides the target location, storing the transfered data.
		/// </summary>
		public TTargetLocation TargetLocation { get; }

		/// <summary>
		/// Provides the progress about data transfered between locations.
		/// </summary>
		public ITransferProgress TransferProgress { get; }
		#endregion

		#region IEquatable Contract

		/// <summary>
		/// Equality is defined against an identifier, not against another transfer; two transfers
		/// with equal identifiers count as the same.
		/// </summary>
		bool IEquatable<TransferIdentifier>.Equals(TransferIdentifier other) => Identifier.Equals(other);

		TransferIdentifier IIdentifiable<TransferIdentifier>.Id => Identifier;
		#endregion
		}
	}

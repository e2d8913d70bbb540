#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.Core.BLOBTransfer
	{
	/// <summary>
	/// A base class for transferring BLOB (Binary Large Object) data between different locations within the solution.
	/// </summary>
	/// <typeparam name="TSourceLocation">The BLOB-source location type.</typeparam>
	/// <typeparam name="TTargetLocation">The BLOB-target location type.</typeparam>
	public abstract class BaseTransferService<TSourceLocation, TTargetLocation> : ITransferService<TSourceLocation, TTargetLocation>
		{
		/// <summary>
		/// Explicit interface members forward to the protected abstract methods, so callers reach
		/// the operations only through ITransferService while derived classes supply them.
		/// </summary>
		Task<IEnumerable<Transfer<TSourceLocation, TTargetLocation>>> ITransferService<TSourceLocation, TTargetLocation>.GetTransfers(CancellationToken? cancellationToken) => GetTransfers(cancellationToken);

		/// <summary>
		/// Pausing is a request; when this task completes, the transfer is not guaranteed to have
		/// paused.
		/// </summary>
		Task ITransferService<TSourceLocation, TTargetLocation>.PauseTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken) => PauseTransfer(transfer, cancellationToken);

		Task ITransferService<TSourceLocation, TTargetLocation>.RemoveTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken) => RemoveTransfer(transfer, cancellationToken);

		Task<Transfer<TSourceLocation, TTargetLocation>> ITransferService<TSourceLocation, TTargetLocation>.RequestTransfer(TSourceLocation sourceLocation, TTargetLocation targetLocation, CancellationToken? cancellationToken) => RequestTransfer(sourceLocation, targetLocation, cancellationToken);

		/// <summary>
		/// Resuming is likewise a request; completion does not guarantee the transfer runs again.
		/// </summary>
		Task ITransferService<TSourceLocation, TTargetLocation>.ResumeTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken) => ResumeTransfer(transfer, cancellationToken);

		/// <summary>
		/// Allows to query <see cref="Transfer{TSourceLocation, TTargetLocation}"/>s read-only.
		/// </summary>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to monitor progress.</param>
		protected abstract Task<IEnumerable<Transfer<TSourceLocation, TTargetLocation>>> GetTransfers(CancellationToken? cancellationToken);

		/// <summary>
		/// Lets one ask for a transfer to pause.
		/// </summary>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to abort the pause request, i.e. not guaranteeing to pause the data transfer.</param>
		protected abstract Task PauseTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken);

		/// <summary>
		/// Requests a target <see cref="Transfer{TSourceLocation, TTargetLocation}"/> to be removed.
		/// </summary>
		protected abstract Task RemoveTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken);

		/// <summary>
		/// Requests a transfer from a source location to a target location.
		/// </summary>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to abort the request, i.e. data transfer, whatever comes first.</param>
		protected abstract Task<Transfer<TSourceLocation, TTargetLocation>> RequestTransfer(TSourceLocation sourceLocation, TTargetLocation targetLocation, CancellationToken? cancellationToken);

		/// <summary>
		/// Asks a paused transfer to be resumed.
		/// </summary>
		/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to abort the resume request, i.e. not guaranteeing to resume.</param>
		protected abstract Task ResumeTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken);
		}
	}

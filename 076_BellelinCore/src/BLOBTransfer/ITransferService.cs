/*
 * Asynchronous contract for transfers between a source and a target location type: RequestTransfer
 * creates and returns a Transfer, which the caller later passes back to pause, resume or remove
 * it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.BLOBTransfer
{
    public interface ITransferService<TSourceLocation, TTargetLocation>
    {
        #region Methods

        /// <summary>
        /// Every method takes an optional nullable cancellation token that defaults to null.
        /// </summary>
        Task<Transfer<TSourceLocation,TTargetLocation>> RequestTransfer(TSourceLocation sourceLocation, TTargetLocation targetLocation, CancellationToken? cancellationToken = null);
        Task RemoveTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken = null);

        Task PauseTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken = null);
        Task ResumeTransfer(Transfer<TSourceLocation, TTargetLocation> transfer, CancellationToken? cancellationToken = null);

        Task<IEnumerable<Transfer<TSourceLocation, TTargetLocation>>> GetTransfers(CancellationToken? cancellationToken = null);

        #endregion
    }
}

/*
 * Removes a VOD download request, found by its identifier, by delegating to the injected
 * download-request management service. The command returns a plain Task, so callers see completion
 * or failure but get no result value.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo
{
	internal class RemoveVodDownloadRequestContextualCommand : BaseContextualCommand<VodDownloadRequestIdentifier>
	{
		#region Fields

		private readonly IVodDownloadRequestManagement _VodDownloadRequestManagement;

		#endregion

		#region Constructor

		public RemoveVodDownloadRequestContextualCommand(IVodDownloadRequestManagement vodDownloadRequestManagement)
		{
			_VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));
		}

		#endregion

		#region Command

		/// <summary>
		/// The cancellation token is passed on unchanged, including when it is null.
		/// </summary>
		protected override Task Execute(VodDownloadRequestIdentifier context, CancellationToken? cancellationToken)
		{
			return _VodDownloadRequestManagement.RemoveDownloadRequest(context, cancellationToken);
		}

		#endregion
	}
}

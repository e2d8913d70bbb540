/*
 * Starts a new VOD download. The command unpacks a request-download context and passes its five
 * values and the cancellation token to the download-request management service. It returns that
 * service's task for the resulting download request.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo
{
	internal class RequestVodDownloadContextualCommand : BaseContextualCommand<RequestVodDownloadContext, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>
	{
		#region Fields

		private readonly IVodDownloadRequestManagement _VodDownloadRequestManagement;

		#endregion

		#region Constructor

		public RequestVodDownloadContextualCommand(IVodDownloadRequestManagement vodDownloadRequestManagement)
		{
			_VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));
		}

		#endregion

		#region Command

		protected override Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> Execute(RequestVodDownloadContext context, CancellationToken? cancellationToken)
		{
			// Checked first because every argument to RequestDownload is read from the context.
			// Without this check a null would surface as a NullReferenceException.
			if (context == null)
			{
				throw new ArgumentNullException(nameof(context));
			}

			// The argument order here must match the service signature: account, client, VOD,
			// configurations, base directory, token.
			return _VodDownloadRequestManagement.RequestDownload(context.AccountIdentifier, context.ClientIdentifier, context.VodIdentifier, context.VideoStreamingConfigurations, context.BaseDownloadLocation, cancellationToken);
		}

		#endregion
	}
}

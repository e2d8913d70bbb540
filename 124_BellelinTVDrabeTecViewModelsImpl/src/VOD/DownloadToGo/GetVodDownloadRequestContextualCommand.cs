/*
 * Looks up an existing VOD download request through an injected download-request management
 * service. The lookup key is either the account, client and VOD identifiers packed in a context
 * object or a download-request identifier on its own. The class implements the contextual-command
 * interface twice, once per key type. Its explicit interface members forward to protected Execute
 * overloads, which forward to the matching GetDownloadRequest overload. No state is kept beyond
 * the service reference.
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
	internal class GetVodDownloadRequestContextualCommand : IContextualCommand<GetVodDownloadRequestContext, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>, IContextualCommand<VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>
	{
		#region Fields

		/// <summary>
		/// Shared by both lookup paths; it is set once and is not null after construction.
		/// </summary>
		private readonly IVodDownloadRequestManagement _VodDownloadRequestManagement;

		#endregion

		#region Constructor

		public GetVodDownloadRequestContextualCommand(IVodDownloadRequestManagement vodDownloadRequestManagement)
		{
			_VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));
		}

		#endregion

		#region Command

		#region GetVodDownloadRequestContext Pattern

		protected Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> Execute(GetVodDownloadRequestContext context, CancellationToken? cancellationToken)
		{
			// The context is unpacked before the call, so a null context fails here with
			// ArgumentNullException rather than a NullReferenceException on the property reads.
			if (context == null)
			{
				throw new ArgumentNullException(nameof(context));
			}

			return _VodDownloadRequestManagement.GetDownloadRequest(context.AccountIdentifier, context.ClientIdentifier, context.VodIdentifier, cancellationToken);
		}

		#endregion

		#region VodDownloadRequestIdentifier Pattern

		protected Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> Execute(VodDownloadRequestIdentifier context, CancellationToken? cancellationToken)
		{
			// The identifier is forwarded exactly as given.
			return _VodDownloadRequestManagement.GetDownloadRequest(context, cancellationToken);
		}

		/// <summary>
		/// Explicit implementations keep the interface members off the class's public surface.
		/// Overload resolution on the argument type picks the matching protected Execute for each.
		/// </summary>
		Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> IContextualCommand<GetVodDownloadRequestContext, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.Execute(GetVodDownloadRequestContext context, CancellationToken? cancellationToken)
		{
			return Execute(context, cancellationToken);
		}

		Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> IContextualCommand<VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.Execute(VodDownloadRequestIdentifier context, CancellationToken? cancellationToken)
		{
			return Execute(context, cancellationToken);
		}

		#endregion

		#endregion
	}
}

/*
 * Bundles the account, client and VOD identifiers into one immutable object, so a single value can
 * be handed to the command that looks up an existing download request.
 */
using Bellelin.TV.Model;
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo
{
	internal class GetVodDownloadRequestContext
	{
		#region Constructor

		/// <summary>
		/// Each argument is null-checked, so a built instance never carries a null identifier and
		/// consumers need not check again.
		/// </summary>
		public GetVodDownloadRequestContext(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, VodIdentifier vodIdentifier)
		{
			AccountIdentifier = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
			ClientIdentifier = clientIdentifier ?? throw new ArgumentNullException(nameof(clientIdentifier));
			VodIdentifier = vodIdentifier ?? throw new ArgumentNullException(nameof(vodIdentifier));
		}

		#endregion

		#region Properties

		public AccountIdentifier AccountIdentifier { get; }
		public ClientIdentifier ClientIdentifier { get; }
		public VodIdentifier VodIdentifier { get; }

		#endregion
	}
}

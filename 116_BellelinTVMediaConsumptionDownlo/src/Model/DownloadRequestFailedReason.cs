/*
 * Models a closed set of failure reasons as named singleton instances. The private constructor
 * means only the static fields below ever exist, so reasons compare by reference and print by the
 * name captured with nameof.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public sealed class DownloadRequestFailedReason
	{
		#region Instances

		/// <summary>
		/// This is null at run time, so it is absent from Values and has no Name. Code holding it
		/// must test for null rather than call ToString.
		/// </summary>
		public static readonly DownloadRequestFailedReason Undefined = null!; // Undefined may only be used for encapsulation.
		public static readonly DownloadRequestFailedReason AccountIsNotFound = new DownloadRequestFailedReason(nameof(AccountIsNotFound));
		public static readonly DownloadRequestFailedReason ClientIsNotFound = new DownloadRequestFailedReason(nameof(ClientIsNotFound));
		public static readonly DownloadRequestFailedReason ContentIsNotFound = new DownloadRequestFailedReason(nameof(ContentIsNotFound));
		public static readonly DownloadRequestFailedReason DownloadIsNotFound = new DownloadRequestFailedReason(nameof(DownloadIsNotFound));
		/// <summary>
		/// Still listed in Values, so enumerating all reasons yields it as well.
		/// </summary>
		[Obsolete(@"2022/02/03 - This reason can never be added to a non-existent download request.")]
		public static readonly DownloadRequestFailedReason DownloadRequestIsNotFound = new DownloadRequestFailedReason(nameof(DownloadRequestIsNotFound));
		public static readonly DownloadRequestFailedReason UnableToPersistMetaData = new DownloadRequestFailedReason(nameof(UnableToPersistMetaData));
		public static readonly DownloadRequestFailedReason ServerCommunicationFailed = new DownloadRequestFailedReason(nameof(ServerCommunicationFailed));
		public static readonly DownloadRequestFailedReason ClientConfigurationError = new DownloadRequestFailedReason(nameof(ClientConfigurationError));
		public static readonly DownloadRequestFailedReason TransferCannotBeFound = new DownloadRequestFailedReason(nameof(TransferCannotBeFound));

		/// <summary>
		/// Static initializers run in textual order, so this list must stay below the fields it
		/// names, or it would capture nulls. It wraps an array of nine reasons, read-only and in
		/// declaration order.
		/// </summary>
		public static IEnumerable<DownloadRequestFailedReason> Values { get; } = new ReadOnlyCollection<DownloadRequestFailedReason>
		(
			new DownloadRequestFailedReason[]
			{
				AccountIsNotFound,
				ClientIsNotFound,
				ContentIsNotFound,
				DownloadIsNotFound,
				DownloadRequestIsNotFound,
				UnableToPersistMetaData,
				ServerCommunicationFailed,
				ClientConfigurationError,
				TransferCannotBeFound
			}
		);

		#endregion

		#region Properties

		public string Name
		{ get; }

		#endregion

		#region Constructors

		/// <summary>
		/// Rejects a null name. Every caller passes nameof of its own field, so for example
		/// AccountIsNotFound.Name is "AccountIsNotFound".
		/// </summary>
		private DownloadRequestFailedReason(string name)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		#endregion

		#region Methods

		public override string ToString()
		{
			return Name;
		}

		#endregion
	}
}

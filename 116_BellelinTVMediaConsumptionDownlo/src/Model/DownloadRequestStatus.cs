/*
 * Models a closed set of request statuses as singleton instances. The private constructor allows
 * no others, so statuses compare by reference and print the name taken with nameof.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public sealed class DownloadRequestStatus
	{
		#region Instances

		/// <summary>
		/// This is null at run time, so it is missing from Values and cannot supply a Name.
		/// </summary>
		public static readonly DownloadRequestStatus Undefined = null!; // Undefined may only be used for encapsulation.
		public static readonly DownloadRequestStatus Pending = new DownloadRequestStatus(nameof(Pending));
		public static readonly DownloadRequestStatus Accepted = new DownloadRequestStatus(nameof(Accepted));
		public static readonly DownloadRequestStatus Rejected = new DownloadRequestStatus(nameof(Rejected));
		public static readonly DownloadRequestStatus Failed = new DownloadRequestStatus(nameof(Failed));
		public static readonly DownloadRequestStatus CancelledByUser = new DownloadRequestStatus(nameof(CancelledByUser));

		/// <summary>
		/// Static initializers run in textual order, so this must stay after the five fields it
		/// lists; it holds them read-only, in declaration order.
		/// </summary>
		public static IEnumerable<DownloadRequestStatus> Values { get; } = new ReadOnlyCollection<DownloadRequestStatus>(
			new DownloadRequestStatus[]
			{
				Pending,
				Accepted,
				Rejected,
				Failed,
				CancelledByUser
			}
		);

		#endregion

		#region Properties

		public string Name
		{ get; }

		#endregion

		#region Constructors

		/// <summary>
		/// Every caller passes nameof of its field, so Name always equals the field name.
		/// </summary>
		private DownloadRequestStatus(string name)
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

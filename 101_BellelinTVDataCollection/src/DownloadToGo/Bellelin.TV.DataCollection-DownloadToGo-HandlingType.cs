/*
 * Lists the handling steps a downloaded item can go through, as fixed instances that each carry a
 * string code. The constructor is private, so only these fields exist, and they can be compared by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
	public sealed class HandlingType
	{
		HandlingType(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}


		internal string Value { get; }

		/// <summary>
		/// Null, so every handling parameter constructor rejects it through the base null check.
		/// </summary>
		public static readonly HandlingType Undefined = null;
		public static readonly HandlingType Download = new HandlingType("DOWNLOAD");
		public static readonly HandlingType Cancel = new HandlingType("CANCEL");
		public static readonly HandlingType Delete = new HandlingType("DELETE");
		public static readonly HandlingType AutoDelete = new HandlingType("AUTODELETE");
		public static readonly HandlingType Synchronize = new HandlingType("SYNCHRONIZE");
		public static readonly HandlingType RefreshLicense = new HandlingType("REFRESH-LICENCE");


		/// <summary>
		/// Declared after the instances so that its entries are non-null. It holds six entries and
		/// leaves out Undefined.
		/// </summary>
		public static readonly IReadOnlyList<HandlingType> Values = new ReadOnlyCollection<HandlingType>(new[]
		{
			Download,
			Cancel,
			Delete,
			AutoDelete,
			Synchronize,
			RefreshLicense
		});
	}
}

/*
 * A data holder for one activated item, with DataMember names matching the Property constants.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_ActivatedItem
	{
		public const string ElementName = "ActivatedItems";

		public const string PropertyAppExtID = "AppExtID";

		public const string PropertyActivatedServiceID = "ActivatedServiceID";

		public const string PropertyUID = "UID";

		public const string PropertyStartTime = "StartTime";

		[DataMember(Name="AppExtID")]
		public string AppExtID
		{
			get;
			set;
		}

		/// <summary>
		/// A long here, while T_ActivationResponse holds the same-named value as a string, so
		/// moving between them needs a parse.
		/// </summary>
		[DataMember(Name="ActivatedServiceID")]
		public long ActivatedServiceID
		{
			get;
			set;
		}

		[DataMember(Name="UID")]
		public string UID
		{
			get;
			set;
		}

		/// <summary>
		/// Kept as raw text; no time parsing or time zone handling happens in this class.
		/// </summary>
		[DataMember(Name="StartTime")]
		public string StartTime
		{
			get;
			set;
		}

		public T_ActivatedItem()
		{
		}
	}
}

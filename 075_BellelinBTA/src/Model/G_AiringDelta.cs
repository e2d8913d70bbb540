using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// G_AiringDelta
	/// </summary>
	[DataContract]
	public class G_AiringDelta
	{
		/// <summary>
		/// DeltaEPGVersion, <see cref="DeltaEPGVersion"/>
		/// </summary>
		public const string PropertyDeltaEPGVersion = "DeltaEPGVersion";
		/// <summary>
		/// DeltaEPGListItem, <see cref="DeltaEPGList"/>
		/// </summary>
		public const string PropertyDeltaEPGListItem = "DeltaEPG";

		/// <summary>
		/// Client StorageService version identifier used to request the DocumentVersion differences of the end program and schedule data
		/// </summary>
		[DataMember(Name = PropertyDeltaEPGVersion)]
		public decimal DeltaEPGVersion { get; set; }

		/// <summary>
		/// Object to define changes in the Delta EPG
		/// </summary>
		[DataMember(Name = PropertyDeltaEPGListItem)]
		public List<T_DeltaEPG> DeltaEPGList { get; set; }
	}
}

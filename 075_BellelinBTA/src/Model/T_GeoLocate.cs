using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// T_GeoLocate
	/// </summary>
	public class T_GeoLocate
	{
		/// <summary>
		/// selberio, <see cref="IsSelberio"/>
		/// </summary>
		public const string PropertyIsSelberio = "selberio";

		/// <summary>
		/// Declares whether the bta is located in Selberio. If it is false, then the core relies on the others fields of this 
		/// element for bta location. If true no other fields are set and provisioning is applied.
		/// This element is set by the GeoLocation gateway
		/// </summary>
		[DataMember(Name = PropertyIsSelberio)]
		public bool IsSelberio { get; set; }
	}
}

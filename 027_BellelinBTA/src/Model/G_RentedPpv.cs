/*
 * Describes a rented pay-per-view item by channel reference, displayed channel number and program
 * reference number.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class G_RentedPpv
		{
			public const string PropertyChannelRef = "ChannelRef";
			public const string PropertyDisplayChannelNumber = "DisplayChannelNumber";
			/// <summary>
			/// The property is named ProgramReferenceNumber, but its data-member name is ProgRefNo.
			/// </summary>
			public const string PropertyProgramReferenceNumber = "ProgRefNo";
			[DataMember(Name=PropertyChannelRef)]
			public T_Channel_ref ChannelRef { get; set; }
		
			[DataMember(Name=PropertyDisplayChannelNumber)]
			public int DisplayChannelNumber { get; set; }
		
			[DataMember(Name=PropertyProgramReferenceNumber)]
			public String ProgramReferenceNumber { get; set; }
		
		}
		
}

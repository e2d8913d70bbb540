namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Asset container not to be confused with a Multi-Track set in the architecture specifications.
		/// </summary>
		public class T_PvrAsset
		{
			/// <summary>
			/// These strings are the element names used in service messages, so renaming one breaks
			/// the mapping even when the C# property name stays the same.
			/// </summary>
			public const string PropertyMTP = "MTP";
			public const string PropertyAssetName = "AssetName";
			public const string PropertyStatus = "Status";
			public const string PropertyStatusDetails = "StatusDetails";
			public const string PropertyAssetStartDelta = "AssetStartDelta";
			public const string PropertyId = "id";
			/// <summary>
			/// Multi-track file represented by media access data.
			/// </summary>
			[DataMember(Name=PropertyMTP)]
			public MTP MTP { get; set; }
		
			/// <summary>
			/// Asset file name.
			/// </summary>
			[DataMember(Name=PropertyAssetName)]
			public string AssetName { get; set; }
		
			/// <summary>
			/// Recording status.
			/// </summary>
			[DataMember(Name=PropertyStatus)]
			public T_RecordingStatus Status { get; set; }
		
			/// <summary>
			/// Item containing details about the recording status. Optional.
			/// </summary>
			[DataMember(Name=PropertyStatusDetails)]
			public String StatusDetails { get; set; }
		
			/// <summary>
			/// Delta between the recording start time and the asset start time expressed in milliseconds.
			/// </summary>
			[DataMember(Name=PropertyAssetStartDelta)]
			public long AssetStartDelta { get; set; }
		
			/// <summary>
			/// This member carries no summary. Its name on the wire is the lowercase "id", unlike
			/// the PascalCase names of the other members.
			/// </summary>
			[DataMember(Name=PropertyId)]
			public int Id { get; set; }
		
		}
		
}

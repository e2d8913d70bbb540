using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// T_VODCategoryType
	/// </summary>
	public class T_VODCategoryType
	{
		/// <summary>
		/// ExternalCategoryId, <see cref="ExternalCategoryId"/>
		/// </summary>
		public const string PropertyExternalCategoryId = "ExternalCategoryId";
		/// <summary>
		/// CategoryName, <see cref="CategoryName"/>
		/// </summary>
		public const string PropertyCategoryName = "CategoryName";
		/// <summary>
		/// ExternalParentId, <see cref="ExternalParentId"/>
		/// </summary>
		public const string PropertyExternalParentId = "ExternalParentId";
		/// <summary>
		/// IsLeaf, <see cref="IsLeaf"/>
		/// </summary>
		public const string PropertyIsLeaf = "IsLeaf";
		/// <summary>
		/// Is hidden, <see cref="IsHidden"/>
		/// </summary>
		public const string PropertyIsHidden = "IsHidden";
		/// <summary>
		/// CategoryDetails, <see cref="CategoryDetails"/>
		/// </summary>
		public const string PropertyCategoryDetails = "CategoryDetails";
		/// <summary>
		/// CategoryInteractivityURL, <see cref="CategoryInteractivityUrl"/>
		/// </summary>
		public const string PropertyCategoryInteractivityUrl = "CategoryInteractivityURL";
		/// <summary>
		/// CategoryInteractivityHtmlUrl, <see cref="CategoryInteractivityHtmlUrl"/>
		/// </summary>
		public const string PropertyCategoryInteractivityHtmlUrl = "CategoryInteractivityHtmlUrl";
		/// <summary>
		/// CategoryPosters, <see cref="CategoryPosters"/>
		/// </summary>
		public const string PropertyCategoryPosters = "CategoryPosters";
		/// <summary>
		/// SortingOptions, <see cref="SortingOptions"/>
		/// </summary>
		public const string PropertySortingOptions = "SortingOptions";
		/// <summary>
		/// CategoryRating, <see cref="CategoryRating"/>
		/// </summary>
		public const string PropertyCategoryRating = "CategoryRating";
		/// <summary>
		/// ExtendedRatingList, <see cref="ExtendedRatingList"/>
		/// </summary>
		public const string PropertyExtendedRatingList = "ExtendedRatingList";
		/// <summary>
		/// ClientUiLayouts, <see cref="ClientUiLayouts"/>
		/// </summary>
		public const string PropertyClientUiLayouts = "ClientUiLayouts";
		/// <summary>
		/// DccTypeId, <see cref="DccTypeId"/>
		/// </summary>
		public const string PropertyDccTypeId = "DccTypeId";

		/// <summary>
		/// ExternalCategoryId
		/// Corresponds to the client interface representation of the VOD category this definition applies to
		/// </summary>
		[DataMember(Name = PropertyExternalCategoryId)]
		public string ExternalCategoryId { get; set; }

		/// <summary>
		/// Option element for client navigation. Server will need to provide mapping to backend repository in which VOD category indentifier exists
		/// </summary>
		[DataMember(Name = PropertyCategoryName)]
		public string CategoryName { get; set; }

		/// <summary>
		/// ExternalParentId [Optional]
		///	Corresponds to the client interface representation of the VOD category parent this definition applies to. If not present, this category is a root node.
		/// </summary>
		[DataMember(Name = PropertyExternalParentId)]
		public string ExternalParentId { get; set; }

		/// <summary>
		/// IsLeaf
		/// Boolean value indicating whether or not a given node is a leaf or a folder
		/// </summary>
		[DataMember(Name = PropertyIsLeaf)]
		public bool IsLeaf { get; set; }

		/// <summary>
		/// IsHidden
		/// Boolean value indicating whether or not the given node should be shown to the client or not
		/// </summary>
		[DataMember(Name = PropertyIsHidden)]
		public bool IsHidden { get; set; }

		/// <summary>
		/// CategoryDetails
		/// VOD master element, functions as a container in n. n defines properties of given folder/options
		/// </summary>
		[DataMember(Name = PropertyCategoryDetails)]
		public T_VODCategoryDetails CategoryDetails { get; set; }

		/// <summary>
		/// CategoryInteractivityURL [Optional]
		/// </summary>
		[DataMember(Name = PropertyCategoryInteractivityUrl)]
		public string CategoryInteractivityUrl { get; set; }

		/// <summary>
		/// CategoryInteractivityHtmlUrl [Optional]
		/// </summary>
		[DataMember(Name = PropertyCategoryInteractivityHtmlUrl)]
		public string CategoryInteractivityHtmlUrl { get; set; }

		/// <summary>
		/// CategoryPosters [Optional]
		/// List of static poster for this category
		/// </summary>
		[DataMember(Name = PropertyCategoryPosters)]
		public T_VODCategoryPosters CategoryPosters { get; set; }

		/// <summary>
		/// SortingOptions [Optional]
		/// List of sorting option for this category
		/// </summary>
		[DataMember(Name = PropertySortingOptions)]
		public T_VODCategorySortOptions SortingOptions { get; set; }

		/// <summary>
		/// CategoryRating  [Optional]
		/// </summary>
		[DataMember(Name = PropertyCategoryRating)]
		public CategoryRating CategoryRating { get; set; }

		/// <summary>
		/// ExtendedRatingList [Optional]
		/// </summary>
		[DataMember(Name = PropertyExtendedRatingList)]
		public T_ExtendedRatingListEntry ExtendedRatingList { get; set; }

		/// <summary>
		/// ClientUiLayouts [Optional]
		/// </summary>
		[DataMember(Name = PropertyClientUiLayouts)]
		public T_ClientUiLayoutList ClientUiLayouts { get; set; }

		/// <summary>
		/// DccTypeId [Optional]
		/// </summary>
		[DataMember(Name = PropertyDccTypeId)]
		public int? DccTypeId { get; set; }
	}
}

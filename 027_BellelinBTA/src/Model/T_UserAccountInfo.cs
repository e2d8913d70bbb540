/*
 * A data holder for a user account: ids, status, related package types, device counts and site.
 * Each member is bound to its element name by a DataMember attribute and mirrored by a Property
 * constant.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_UserAccountInfo
	{
		public const string PropertySubscriberId = "SubscriberID";

		public const string PropertyAccountId = "AccountID";

		public const string PropertyAccountNumber = "AccountNumber";

		public const string PropertyStatus = "Status";

		public const string PropertyUserAccountRelations = "UserAccountRelations";

		/// <summary>
		/// The element name for each entry of UserAccountRelations, not a member of its own.
		/// </summary>
		public const string PropertyUserAccountRelationListItem = "RelationType";

		public const string PropertyItemPackageTypeList = "ItemPackageTypeList";

		/// <summary>
		/// The element name for each entry of ItemPackageTypeList, not a member of its own.
		/// </summary>
		public const string PropertyItemPackageTypeListItem = "ItemPackageType";

		public const string PropertyNrOfSTBs = "NumberOfSTBs";

		public const string PropertyOptIn = "OptIn";

		public const string PropertyMaxPersonalDevices = "MaxPersonalDevices";

		public const string PropertyNrOfPersonalDevices = "NumberOfPersonalDevices";

		public const string PropertyIsDeviceRegistered = "DeviceRegistered";

		public const string PropertySite = "Site";

		[DataMember(Name="SubscriberID")]
		public int SubscriberId
		{
			get;
			set;
		}

		[DataMember(Name="AccountID")]
		public int AccountId
		{
			get;
			set;
		}

		[DataMember(Name="AccountNumber")]
		public string AccountNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Null stands for T_Status.Undefined.
		/// </summary>
		[DataMember(Name="Status")]
		public T_Status Status
		{
			get;
			set;
		}

		[DataMember(Name="UserAccountRelations")]
		public List<string> UserAccountRelations
		{
			get;
			set;
		}

		[DataMember(Name="ItemPackageTypeList")]
		public List<T_ItemSubscribedPackageType> ItemPackageTypeList
		{
			get;
			set;
		}

		[DataMember(Name="NumberOfSTBs")]
		public int NumberOfSTBs
		{
			get;
			set;
		}

		/// <summary>
		/// Kept as raw text rather than as a T_YesOrNo.
		/// </summary>
		[DataMember(Name="OptIn")]
		public string OptIn
		{
			get;
			set;
		}

		[DataMember(Name="MaxPersonalDevices")]
		public int MaxPersonalDevices
		{
			get;
			set;
		}

		/// <summary>
		/// The member is NrOfPersonalDevices but its element name is "NumberOfPersonalDevices";
		/// nothing here ties it to MaxPersonalDevices.
		/// </summary>
		[DataMember(Name="NumberOfPersonalDevices")]
		public int NrOfPersonalDevices
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so an absent value stays separate from false.
		/// </summary>
		[DataMember(Name="DeviceRegistered")]
		public bool? IsDeviceRegistered
		{
			get;
			set;
		}

		[DataMember(Name="Site")]
		public string Site
		{
			get;
			set;
		}

		public T_UserAccountInfo()
		{
		}
	}
}

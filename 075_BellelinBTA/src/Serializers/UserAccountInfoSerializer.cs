/*
 * Converts T_UserAccountInfo objects to and from XML. Reading is delegated to the shared parser.
 * Writing builds a T_UserAccountInfo element in a fixed child order, and two helpers wrap the
 * relation and package lists. Each package is written by the ItemSubscribedPackageType serializer
 * taken from SerializerFactory.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Collections.Generic;
	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class UserAccountInfoSerializer
	///
	/// Serializer class for UserAccountInfo class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class UserAccountInfoSerializer : BaseSerializer<T_UserAccountInfo, XElement>
	{
		private readonly IParser<XElement, T_UserAccountInfo> _UserAccountInfoParser = ParserFactory.UserAccountInfoParser;
		/// <summary>
		/// The field holds the package serializer that SerializerFactory supplies, used once per
		/// entry in ItemPackageTypeList.
		/// </summary>
		private readonly ISerializer<T_ItemSubscribedPackageType, XElement> _ItemSubscribedPackageTypeSerializer = SerializerFactory.ItemSubscribedPackageTypeXmlSerializer;

		private UserAccountInfoSerializer() { }

		protected override T_UserAccountInfo Deserialize(XElement serialized)
		{
			return _UserAccountInfoParser.Parse(serialized);
		}

		protected override XElement Serialize(T_UserAccountInfo instance)
		{
			if (instance == null)
			{
				return null;
			}
			// Children are written in this fixed order. SubscriberId, AccountId, Status and OptIn
			// are written through Value. The two list wrappers are always present, even when they
			// are empty. DeviceRegistered is added only when IsDeviceRegistered has a value, and
			// NrOfPersonalDevices is written as NumberOfPersonalDevices.
			return new XElement("T_UserAccountInfo",
				new XElement("SubscriberID", instance.SubscriberId.Value),
				new XElement("AccountID", instance.AccountId.Value),
				new XElement("AccountNumber", instance.AccountNumber),
				new XElement("Status", instance.Status.Value),
				SerializeUserAccountRelations(instance.UserAccountRelations),
				SerializeItemPackageTypeList(instance.ItemPackageTypeList),
				new XElement("NumberOfSTBs", instance.NumberOfSTBs),
				new XElement("OptIn", instance.OptIn.Value),
				new XElement("MaxPersonalDevices", instance.MaxPersonalDevices),
				new XElement("NumberOfPersonalDevices", instance.NrOfPersonalDevices),
				instance.IsDeviceRegistered.HasValue ? new XElement("DeviceRegistered", instance.IsDeviceRegistered.Value) : null,
				new XElement("Site", instance.Site));
		}

		/// <summary>
		/// Builds a UserAccountRelations element with one RelationType child per relation, each
		/// holding that relation's Value. The list must not be null. An empty list gives an empty
		/// wrapper, and duplicates are written once for each occurrence.
		/// </summary>
		private XElement SerializeUserAccountRelations(List<T_UserAccountRelationType> userAccountRelations)
		{ 
			var serializedUserAccountRelations = new XElement("UserAccountRelations");
			foreach (var userAccountRelation in userAccountRelations)
			{ 
				serializedUserAccountRelations.Add(new XElement("RelationType", userAccountRelation.Value));
			}
			return serializedUserAccountRelations;
		}

		/// <summary>
		/// Builds an ItemPackageTypeList element with one child per package, in list order. The
		/// list must not be null, and an empty list gives an empty wrapper.
		/// </summary>
		private XElement SerializeItemPackageTypeList(List<T_ItemSubscribedPackageType> itemPackageTypeList)
		{
			var serializedItemPackageTypeList = new XElement("ItemPackageTypeList");
			foreach (var itemPackageType in itemPackageTypeList)
			{
				// The serialized package is passed to UpdateName with "ItemPackageType" before it
				// is added to the wrapper.
				var serializedItemPackageType = _ItemSubscribedPackageTypeSerializer.Serialize(itemPackageType).UpdateName("ItemPackageType");
				serializedItemPackageTypeList.Add(serializedItemPackageType);
			}
			return serializedItemPackageTypeList;
		}

		public static readonly ISerializer<T_UserAccountInfo, XElement> Instance = new UserAccountInfoSerializer();
	}
}

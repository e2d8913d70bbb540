/*
 * Converts T_OCI_ProtectionSettingList collections to and from XML. Parsing is handed to the
 * parser from ParserFactory. Writing wraps one child per entry inside a
 * T_OCI_ProtectionSettingList element, and each child is produced by ProtectionSchemeSerializer.
 * Callers use the static Instance because the constructor is private.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Linq;
	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class OciProtectionSettingListSerializer
	///
	/// Serializer class for T_OCI_ProtectionSettingList class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class OciProtectionSettingListSerializer : BaseSerializer<T_OCI_ProtectionSettingList, XElement>
	{
		private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OciProtectionSettingListParser = ParserFactory.OciProtectionSettingListParser;
		/// <summary>
		/// The field holds the shared ProtectionSchemeSerializer instance that writes each element
		/// of the list.
		/// </summary>
		private readonly ISerializer<T_ProtectionScheme, XElement> _ProtectionSchemeSerializer = ProtectionSchemeSerializer.Instance;

		private OciProtectionSettingListSerializer() { }

		protected override T_OCI_ProtectionSettingList Deserialize(XElement serialized)
		{
			return _OciProtectionSettingListParser.Parse(serialized);
		}

		protected override XElement Serialize(T_OCI_ProtectionSettingList instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// Each scheme is serialized to its T_ProtectionScheme form and then passed to
				// UpdateName with "ProtectionScheme". For a list of two schemes, the wrapper gets
				// two such children in list order, and an empty list gives an empty wrapper.
				element = new XElement("T_OCI_ProtectionSettingList",
					instance.Select(i => _ProtectionSchemeSerializer.Serialize(i).UpdateName("ProtectionScheme")).ToList());
			}

			return element;
		}

		public static readonly OciProtectionSettingListSerializer Instance = new OciProtectionSettingListSerializer();
	}
}

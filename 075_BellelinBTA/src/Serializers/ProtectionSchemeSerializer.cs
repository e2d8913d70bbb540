/*
 * Converts T_ProtectionScheme objects to and from XML. Writing puts Code and Option on a single
 * element as attributes. OciProtectionSettingListSerializer writes each list entry through the
 * static Instance.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class ProtectionSchemeSerializer
	///
	/// Serializer class for T_ProtectionScheme class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class ProtectionSchemeSerializer : BaseSerializer<T_ProtectionScheme, XElement>
	{
		private readonly IParser<XElement, T_ProtectionScheme> _ProtectionSchemeParser = ParserFactory.ProtectionSchemeParser;

		private ProtectionSchemeSerializer() { }

		protected override T_ProtectionScheme Deserialize(XElement serialized)
		{
			return _ProtectionSchemeParser.Parse(serialized);
		}

		protected override XElement Serialize(T_ProtectionScheme instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// Both attributes are written with no null test. For a null instance this block is
				// skipped and the method returns null.
				element = new XElement("T_ProtectionScheme",
					new XAttribute("Code", instance.Code),
					new XAttribute("Option", instance.Option));
			}

			return element;
		}

		public static readonly ProtectionSchemeSerializer Instance = new ProtectionSchemeSerializer();
	}
}

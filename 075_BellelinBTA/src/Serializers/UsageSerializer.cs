/*
 * Converts Usage objects to and from XML. Reading goes to the shared parser. Writing builds a
 * Usage element from six optional flags, and UserDefinedFieldsSerializer uses it for every usage
 * of a field. The static Instance is the only object of this class.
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
	/// \class UsageSerializer
	///
	/// Serializer class for Usage class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class UsageSerializer : BaseSerializer<Usage, XElement>
	{
		private readonly IParser<XElement, Usage> _UsageParser = ParserFactory.UsageParser;

		private UsageSerializer() { }

		protected override Usage Deserialize(XElement serialized)
		{
			return _UsageParser.Parse(serialized);
		}

		protected override XElement Serialize(Usage instance)
		{
			if (instance == null)
			{
				return null;
			}
			// A null property leaves its element out. The first five values are written as they
			// stand under lower-case names. EditByClientAllowed keeps its casing and is written
			// through Value, which this line reaches only after the null test.
			return new XElement("Usage"
				, instance.Conceal == null ? null : new XElement("conceal", instance.Conceal)
				, instance.Display == null ? null : new XElement("display", instance.Display)
				, instance.Edit == null ? null : new XElement("edit", instance.Edit)
				, instance.Webtoken == null ? null : new XElement("webtoken", instance.Webtoken)
				, instance.Secure == null ? null : new XElement("secure", instance.Secure)
				, instance.EditByClientAllowed == null ? null : new XElement("EditByClientAllowed", instance.EditByClientAllowed.Value)
				);
		}

		public static readonly ISerializer<Usage, XElement> Instance = new UsageSerializer();
	}
}

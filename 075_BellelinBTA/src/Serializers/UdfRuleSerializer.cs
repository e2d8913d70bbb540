/*
 * Converts UdfRule objects to and from XML. Reading is handed to the shared parser, and writing
 * emits a UdfRule element with optional lower-case children. UserDefinedFieldsSerializer writes
 * each rule of a field through this serializer, which it gets from SerializerFactory.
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
	/// \class UdfRuleSerializer
	///
	/// Serializer class for UdfRule class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class UdfRuleSerializer : BaseSerializer<UdfRule, XElement>
	{
		private readonly IParser<XElement, UdfRule> _UdfRuleParser = ParserFactory.UdfRuleParser;

		private UdfRuleSerializer() { }

		protected override UdfRule Deserialize(XElement serialized)
		{
			return _UdfRuleParser.Parse(serialized);
		}

		protected override XElement Serialize(UdfRule instance)
		{
			if (instance == null)
			{
				return null;
			}
			// Each of udfclass, udferror and udfparam appears only when its property is not null.
			// A rule with all three null gives an empty UdfRule element.
			return new XElement("UdfRule"
				, instance.UdfClass == null ? null : new XElement("udfclass", instance.UdfClass)
				, instance.UdfError == null ? null : new XElement("udferror", instance.UdfError)
				, instance.UdfParam == null ? null : new XElement("udfparam", instance.UdfParam));
		}

		public static readonly ISerializer<UdfRule, XElement> Instance = new UdfRuleSerializer();
	}
}

/*
 * Converts T_UserDefinedFields objects to and from XML. Reading goes to the shared parser. Writing
 * builds one field element per entry, filling it from simple string lists and from nested Usage
 * and UdfRule objects. The nested objects are written by the serializers that SerializerFactory
 * supplies.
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
	/// \class UserDefinedFieldsSerializer
	///
	/// Serializer class for UserDefinedFields class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class UserDefinedFieldsSerializer : BaseSerializer<T_UserDefinedFields, XElement>
	{
		private readonly IParser<XElement, T_UserDefinedFields> _UserDefinedFieldsParser = ParserFactory.UserDefinedFieldsParser;
		private readonly ISerializer<Usage, XElement> _UsageSerializer = SerializerFactory.UsageXmlSerializer;
		private readonly ISerializer<UdfRule, XElement> _UdfRuleSerializer = SerializerFactory.UdfRuleXmlSerializer;

		private UserDefinedFieldsSerializer() { }

		protected override T_UserDefinedFields Deserialize(XElement serialized)
		{
			return _UserDefinedFieldsParser.Parse(serialized);
		}

		protected override XElement Serialize(T_UserDefinedFields instance)
		{
			if (instance == null)
			{
				return null;
			}
			// The root element is created before Fields is checked, so a null Fields gives an
			// empty T_UserDefinedFields element rather than null.
			var element = new XElement("T_UserDefinedFields");
			if(instance.Fields != null)
			{
				foreach (var field in instance.Fields)
				{
					var fieldElement = new XElement("field");
					// Inside each field, children come in a fixed order: all names, then display
					// descriptions, values, usages, rules, and finally the allowed values. Each of
					// the first three string lists is skipped when it is null.
					if(field.Names != null)
					{
						foreach (var name in field.Names)
						{
							fieldElement.Add(new XElement("name", name));
						}
					}
					if(field.DisplayDescriptions != null)
					{
						foreach (var displaydescription in field.DisplayDescriptions)
						{
							fieldElement.Add(new XElement("displaydescription", displaydescription));
						}
					}
					if(field.Values != null)
					{
						foreach (var value in field.Values)
						{
							fieldElement.Add(new XElement("value", value));
						}
					}

					// Unlike the string lists, Usages and UdfRules are walked with no null test,
					// so both must be non-null. Each serialized item is passed to UpdateName with
					// "usage" or "udfrule".
					foreach (var usage in field.Usages)
					{
						var serializedUsage = _UsageSerializer.Serialize(usage).UpdateName("usage");
						fieldElement.Add(serializedUsage);
					}

					foreach (var udfRule in field.UdfRules)
					{
						var serializedUdfRules = _UdfRuleSerializer.Serialize(udfRule).UpdateName("udfrule");
						fieldElement.Add(serializedUdfRules);
					}

					if (field.UdfAllowedValues != null)
					{
						// The allowed values are joined into one comma-separated element; for
						// example, "a", "b" and "c" give "a,b,c". An empty list still gives an
						// empty udfallowedvalues element.
						var udfAllowedValues = string.Join(",", field.UdfAllowedValues);
						fieldElement.Add(new XElement("udfallowedvalues", udfAllowedValues));
					}

					element.Add(fieldElement);
				}
			}
			return element;
		}

		public static readonly ISerializer<T_UserDefinedFields, XElement> Instance = new UserDefinedFieldsSerializer();
	}
}

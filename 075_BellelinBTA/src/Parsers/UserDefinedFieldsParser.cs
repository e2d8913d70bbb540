/*
 * Builds a T_UserDefinedFields by passing every field child, in document order, to the injected
 * field parser; attributes and other children are not read.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class UserDefinedFieldsParser : ParserBase<XElement, T_UserDefinedFields>
	{
		private readonly IParser<XElement, UserDefinedField> _UserDefinedFieldParser;

		public UserDefinedFieldsParser(IParser<XElement, UserDefinedField> userDefinedFieldParser)
		{
			// The field parser is checked here because Parse relies on it for every field child.
			if (userDefinedFieldParser == null) throw new ArgumentNullException(nameof(userDefinedFieldParser));

			this._UserDefinedFieldParser = userDefinedFieldParser;
		}

		//Parsing method: set element.Value to object.
		protected override T_UserDefinedFields Parse(XElement element)
		{
			T_UserDefinedFields result = null;

			if (element != null)
			{
				result = new T_UserDefinedFields();

				// Without any field child, Fields is not assigned and keeps its default instead of
				// becoming an empty list.
				if (element.Elements("field").Any())
					result.Fields = element.Elements("field").Select(e => this._UserDefinedFieldParser.Parse(e)).ToList();

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "field": break;
					}
				}

				foreach (var element_a in element.Attributes())
				{
					element_a.Name.ToString();
				}
			}

			return result;
		}
	}
}

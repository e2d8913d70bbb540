/*
 * Builds a UserDefinedField from an XML element, collecting every name, displaydescription and
 * value child as text lists and handing each usage and udfrule child to its injected parser.
 * udfallowedvalues is read as one comma-separated string. Each list is assigned only when at least
 * one matching child exists, so kinds that are absent stay at their default.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class UserDefinedFieldParser : ParserBase<XElement, UserDefinedField>
	{
		private readonly IParser<XElement, Usage> _UsageParser;
		private readonly IParser<XElement, UdfRule> _UdfRuleParser;

		public UserDefinedFieldParser(IParser<XElement, Usage> usageParser, IParser<XElement, UdfRule> udfRuleParser)
		{
			if (usageParser == null) throw new ArgumentNullException(nameof(usageParser));
			if (udfRuleParser == null) throw new ArgumentNullException(nameof(udfRuleParser));

			this._UsageParser = usageParser;
			this._UdfRuleParser = udfRuleParser;
		}

		//Parsing method: set element.Value to object.
		protected override UserDefinedField Parse(XElement element)
		{
			UserDefinedField result = null;

			if (element != null)
			{
				result = new UserDefinedField();

				// The Any guard leaves Names unset, not empty, when no name child exists, so
				// callers must allow for that.
				if (element.Elements("name").Any())
					result.Names = element.Elements("name").Select(e => e.Value).ToList();

				if (element.Elements("displaydescription").Any())
					result.DisplayDescriptions = element.Elements("displaydescription").Select(e => e.Value).ToList();

				if (element.Elements("value").Any())
					result.Values = element.Elements("value").Select(e => e.Value).ToList();

				if (element.Elements("usage").Any())
					result.Usages = element.Elements("usage").Select(e => this._UsageParser.Parse(e)).ToList();

				if (element.Elements("udfrule").Any())
					result.UdfRules = element.Elements("udfrule").Select(e => this._UdfRuleParser.Parse(e)).ToList();
				
				if (element.Elements("udfallowedvalues").Any())
					result.UdfAllowedValues = element.Element("udfallowedvalues").Value.Split(',').ToList();

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "name": break;
						case "displaydescription": break;
						case "value": break;
						case "usage": break;
						case "udfrule": break;
						case "udfallowedvalues": break;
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

/*
 * Builds a T_OCI_IncentiveCounters collection from an XML element. Each Counter child is parsed
 * with the injected counter parser and the results are added in document order. The later child
 * loop only recognises Counter and leaves it alone, so each counter is added once.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIIncentiveCountersParser : ParserBase<XElement, T_OCI_IncentiveCounters>
	{
		private readonly IParser<XElement, T_OCI_Counter> _OCICounterParser;

		public OCIIncentiveCountersParser(IParser<XElement, T_OCI_Counter> ociCounterParser)
		{
			_OCICounterParser = ociCounterParser ?? throw new ArgumentNullException(nameof(ociCounterParser));
		}

		protected override T_OCI_IncentiveCounters Parse(XElement element)
		{
			T_OCI_IncentiveCounters result = null;
			if (element != null)
			{
				result = new T_OCI_IncentiveCounters();
				// Only children named exactly Counter, without a namespace, are collected.
				result.AddRange(element.Elements("Counter").Select(e => _OCICounterParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "Counter":
							// Do not parse here, this will be done in the list parse statement.
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}

	}
}

/*
 * Collects every direct Counter child of an incentive-counters element into a T_IncentiveCounters,
 * parsing each with the injected counter parser; a null element gives null, and an element with no
 * Counter children adds nothing.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class IncentiveCountersParser : BTAParserBase, IParser<XElement, T_IncentiveCounters>
	{
	    private IParser<XElement, T_Counter> _CounterParser;

	    public IncentiveCountersParser(IParser<XElement, T_Counter> counterParser)
	    {
	        _CounterParser = counterParser ?? throw new ArgumentNullException(nameof(counterParser));
	    }

	    public T_IncentiveCounters Parse(XElement element)
		{
			T_IncentiveCounters result = null;

			if (element != null)
			{
			    result = new T_IncentiveCounters();

				result.AddRange(element.Elements("Counter").Select(e => _CounterParser.Parse(e)));
			}

			return result;
		}
	}
}

/*
 * Parses a rental-information element into T_RentalInformation by dispatching each direct child on
 * its name. Booleans, integers and the amount are parsed inline. The two time fields go through
 * the injected string-to-DateTime parser, and DCCSpent and IncentiveCounters are handed to their
 * own element parsers. The public constructor takes those three collaborators from ParserFactory,
 * and the protected one accepts them explicitly.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{	
	public class RentalInformationParser : BTAParserBase, IParser<XElement, T_RentalInformation>
	{	
		        /// <summary>
		        /// Required collaborators, assigned once in the constructor and never null
		        /// afterwards.
		        /// </summary>
		        private readonly IParser<XElement, DCCSpent> _DccSpentParser;
        private readonly IParser<string, DateTime> _DateParser;
        private readonly IParser<XElement, T_IncentiveCounters> _IncentiveCountersParser;

		 /// <summary>
		 /// Parse reads the backing fields directly, so overriding these properties does not change
		 /// what Parse uses.
		 /// </summary>
		 protected virtual IParser<XElement, DCCSpent> DccSpentParser => _DccSpentParser;
        protected virtual IParser<string, DateTime> DateParser => _DateParser;
        protected virtual IParser<XElement, T_IncentiveCounters> IncentiveCountersParser => _IncentiveCountersParser;

/// <summary>
/// Takes its parsers from ParserFactory; if any of them is null, the protected constructor throws
/// ArgumentNullException.
/// </summary>
public RentalInformationParser() : this(ParserFactory.DccSpentParser, ParserFactory.DateParser, ParserFactory.IncentiveCountersParser)
        {
        }
        
/// <summary>
/// Each argument is checked for null in order, and the first null one is named in the exception.
/// </summary>
protected RentalInformationParser(IParser<XElement, DCCSpent> dccSpentParser, IParser<string, DateTime> dateParser, IParser<XElement, T_IncentiveCounters> incentiveCountersParser)
        {
            _DccSpentParser = dccSpentParser ?? throw new ArgumentNullException(nameof(dccSpentParser));
            _DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
            _IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException(nameof(incentiveCountersParser));
        }
							
		public T_RentalInformation Parse(XElement input)
		{
			T_RentalInformation result = null;
			// A null input returns null; children with unknown names are skipped, and a repeated
			// name keeps the last value.
			if( input != null )
			{
				result = new T_RentalInformation();
 
				foreach(XElement el in input.Elements())
				{
					switch(el.Name.ToString())
					{
						case "IncentiveCreditsRedeemed":
							// bool.Parse accepts "true"/"false" in any case with surrounding
							// whitespace, but throws FormatException for "1" or "0".
							result.AreIncentiveCreditsRedeemed = bool.Parse(el.Value);
							break;

						case "DCCSpent":
							result.DCCSpent = _DccSpentParser.Parse(el);
							break;

						case "ExpireTime":
							// ExpireTime and StartTime share the same injected date parser, so
							// both expect the same text format.
							result.ExpireTime = _DateParser.Parse(el.Value);
							break;

						case "FreeRentals":
							result.FreeRentalsCount = int.Parse(el.Value);
							break;

						case "IncentiveCounters":
							result.IncentiveCounters = _IncentiveCountersParser.Parse(el);
							break;

						case "FreeRentalCreditApplied":
							result.IsFreeRentalCreditApplied = bool.Parse(el.Value);
							break;

						case "RentalAmount":
							// Invariant culture keeps "12.50" parsing as 12.5 regardless of the
							// thread's culture; the int.Parse calls here use the current culture.
							result.RentalAmount = double.Parse(el.Value, CultureInfo.InvariantCulture);
							break;

						case "RentalTransactionID":
							result.RentalTransactionId = int.Parse(el.Value);
							break;
							
						case "StartTime":
							result.StartTime = _DateParser.Parse(el.Value);
							break;
					}
				}
				foreach(XAttribute attr in input.Attributes())
				{
					switch(attr.Name.ToString())
					{
					}
				}
			}
			return result;
		}
	}	
}

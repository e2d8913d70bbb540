/*
 * Fills a CompetitionMatchDayStatistics from the child elements of an XML element, where each of
 * five recognised children is read by the same injected MatchDayStatisticsCollection parser. Its
 * result goes to the property named after the element. Unknown children and all attributes only go
 * to NotifyUnhandledProperty, and null input returns null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CompetitionMatchDayStatisticsParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchDayStatistics>
    {
		private readonly IParser<XElement, Model.FootballEPGRetriever.MatchDayStatisticsCollection> _MatchDayStatisticsCollectionParser;

		public CompetitionMatchDayStatisticsParser(IParser<XElement, Model.FootballEPGRetriever.MatchDayStatisticsCollection> matchDayStatisticsCollectionParser)
		{
			// The shared section parser is required at construction, since Parse calls it for
			// every recognised child.
			_MatchDayStatisticsCollectionParser = matchDayStatisticsCollectionParser ?? throw new ArgumentNullException(nameof(matchDayStatisticsCollectionParser));
		}
		protected virtual IParser<XElement, Model.FootballEPGRetriever.MatchDayStatisticsCollection> MatchDayStatisticsCollectionParser { get { return _MatchDayStatisticsCollectionParser; } }

		public Model.FootballEPGRetriever.CompetitionMatchDayStatistics Parse(XElement input)
        {
			Model.FootballEPGRetriever.CompetitionMatchDayStatistics model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.CompetitionMatchDayStatistics();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "MostGoalsMatchDay":
							// Each section is parsed from its own element, with the same parser
							// instance reused for all five.
							model.MostGoalsMatchDay = _MatchDayStatisticsCollectionParser.Parse(element);
							break;
						case "LeastGoalsMatchDay":
							model.LeastGoalsMatchDay = _MatchDayStatisticsCollectionParser.Parse(element);
							break;
						case "GoalsLast10Days":
							model.GoalsLast10Days = _MatchDayStatisticsCollectionParser.Parse(element);
							break;
						case "YellowCardlsLast10Days":
							// Matching is exact, so the element must be spelled
							// YellowCardlsLast10Days; any other spelling falls to the default
							// case.
							model.YellowCardlsLast10Days = _MatchDayStatisticsCollectionParser.Parse(element);
							break;
						case "RedCardlsLast10Days":
							model.RedCardlsLast10Days = _MatchDayStatisticsCollectionParser.Parse(element);
							break;
						default:
							NotifyUnhandledProperty(model, nameof(model), element.Name.LocalName);
							break;
					}
				}
				foreach(XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
						//No known attributes available
						default:
							NotifyUnhandledProperty(model, nameof(model), attribute.Name.LocalName);
							break;
					}
				}
			}
			return model;
		}
	}
}

/*
 * Builds a CompetitionMatchDay from the child elements of an XML element: the Matches child goes
 * to the injected match-list parser, ids and the day number through int.Parse, the two dates
 * through DateTime.Parse and the round names as text. Unknown children and all attributes are
 * reported through NotifyUnhandledProperty only. Null input returns null, and a missing child
 * leaves its property unset.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CompetitionMatchDayParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchDay>
    {
		private readonly IParser<XElement, Model.FootballEPGRetriever.ArrayOfCompetitionMatch> _ArrayOfCompetitionMatchParser;

		public CompetitionMatchDayParser(IParser<XElement, Model.FootballEPGRetriever.ArrayOfCompetitionMatch> arrayOfCompetitionMatchParser)
		{
			// A null match-list parser is refused here, so Parse needs no check before delegating
			// Matches.
			_ArrayOfCompetitionMatchParser = arrayOfCompetitionMatchParser ?? throw new ArgumentNullException(nameof(arrayOfCompetitionMatchParser));
		}
		protected virtual IParser<XElement, Model.FootballEPGRetriever.ArrayOfCompetitionMatch> ArrayOfCompetitionMatchParser { get { return _ArrayOfCompetitionMatchParser; } }

		public Model.FootballEPGRetriever.CompetitionMatchDay Parse(XElement input)
        {
			Model.FootballEPGRetriever.CompetitionMatchDay model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.CompetitionMatchDay();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Matches":
							model.Matches = _ArrayOfCompetitionMatchParser.Parse(element);
							break;
						case "Id":
							model.Id = int.Parse(element.Value);
							break;
						case "CompetitionRoundGroupId":
							model.CompetitionRoundGroupId = int.Parse(element.Value);
							break;
						case "CompetitionRoundId":
							model.CompetitionRoundId = int.Parse(element.Value);
							break;
						case "MatchDay":
							model.MatchDay = int.Parse(element.Value);
							break;
						case "FromDate":
							// DateTime.Parse reads the text with the current culture and throws on
							// empty text, for ToDate as well as FromDate.
							model.FromDate = DateTime.Parse(element.Value);
							break;
						case "ToDate":
							model.ToDate = DateTime.Parse(element.Value);
							break;
						case "CompetitionRoundNameFR":
							// The FR and NL suffixes map to the French and Dutch round-name
							// properties.
							model.CompetitionRoundNameInFrench = element.Value;
							break;
						case "CompetitionRoundNameNL":
							model.CompetitionRoundNameInDutch = element.Value;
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

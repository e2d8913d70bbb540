/*
 * Builds a CompetitionStatistics from an XML element by sending each direct child, matched by
 * local name, to one of two injected collection parsers. Ten criteria describe teams (attack,
 * defense, points, match results, goals) and go to the team-criterion collection parser. Ten
 * describe players (scorers, assists, cards) and go to the player-criterion collection parser. The
 * same two parser instances serve every child, and each result is stored straight onto the
 * matching property. A null input returns null, an unknown child is skipped, and a missing child
 * leaves its property as it was.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type CompetitionStatistics.
	/// </summary>
	public class CompetitionStatisticsParser  : BaseParser, IParser<XElement, CompetitionStatistics >
	{
		
		readonly IParser<XElement, CompetitionStatisticsTeamCriterionCollection  > _CompetitionStatisticsTeamCriterionCollectionParser;
		readonly IParser<XElement, CompetitionStatisticsPlayerCriterionCollection  > _CompetitionStatisticsPlayerCriterionCollectionParser;
		
		public CompetitionStatisticsParser(IParser<XElement, CompetitionStatisticsTeamCriterionCollection  > competitionStatisticsTeamCriterionCollectionParser, IParser<XElement, CompetitionStatisticsPlayerCriterionCollection  > competitionStatisticsPlayerCriterionCollectionParser)
		{
			// Both dependencies are required: the first null one throws ArgumentNullException
			// naming that parameter, so no instance is created.
			_CompetitionStatisticsTeamCriterionCollectionParser = (competitionStatisticsTeamCriterionCollectionParser ?? throw new ArgumentNullException("competitionStatisticsTeamCriterionCollectionParser"));
			_CompetitionStatisticsPlayerCriterionCollectionParser = (competitionStatisticsPlayerCriterionCollectionParser ?? throw new ArgumentNullException("competitionStatisticsPlayerCriterionCollectionParser"));
		}

		/// <summary>
		/// Parse reads the private fields rather than these properties, so overriding them in a
		/// subclass does not change which parser Parse calls.
		/// </summary>
		protected virtual IParser<XElement, CompetitionStatisticsTeamCriterionCollection  > CompetitionStatisticsTeamCriterionCollectionParser { get { return _CompetitionStatisticsTeamCriterionCollectionParser; } }
		protected virtual IParser<XElement, CompetitionStatisticsPlayerCriterionCollection  > CompetitionStatisticsPlayerCriterionCollectionParser { get { return _CompetitionStatisticsPlayerCriterionCollectionParser; } }
			
		public CompetitionStatistics  Parse(XElement input)
		{
			CompetitionStatistics  output = null;
			if (input != null)
			{
				output = new CompetitionStatistics();
				// Only direct children are visited, in document order, so if a criterion element
				// appears twice the later one wins.
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{

						
						// The child element itself is passed on whole, wrapper included, and the
						// collection parser then looks for an InnerList child inside it.
						case "BestAttack":
			output.BestAttack = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "BestDefense":
			output.BestDefense = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "AverageBestAttack":
			output.AverageBestAttack = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "AverageBestDefense":
			output.AverageBestDefense = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						// From here BestScorer through FairplayRedCards, and later every
						// Player-prefixed name, go to the player-criterion collection parser.
						case "BestScorer":
			output.BestScorer = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "BestAssist":
			output.BestAssist = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "FairplayYellowCards":
			output.FairplayYellowCards = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "FairplayRedCards":
			output.FairplayRedCards = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						// MostPoints through MostGoalConceded go back to the team-criterion
						// collection parser.
						case "MostPoints":
			output.MostPoints = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "WonMatches":
			output.WonMatches = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "DrawMatches":
			output.DrawMatches = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "LostMatches":
			output.LostMatches = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "MostGoalScored":
			output.MostGoalScored = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "MostGoalConceded":
			output.MostGoalConceded = _CompetitionStatisticsTeamCriterionCollectionParser.Parse(current);
				break;
						case "PlayerMostGoals":
			output.PlayerMostGoals = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "PlayerMostGoalsHome":
			output.PlayerMostGoalsHome = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "PlayerMostGoalsAway":
			output.PlayerMostGoalsAway = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "PlayerMostAssist":
			output.PlayerMostAssist = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "PlayerMostYellowCard":
			output.PlayerMostYellowCard = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
						case "PlayerMostRedCard":
			output.PlayerMostRedCard = _CompetitionStatisticsPlayerCriterionCollectionParser.Parse(current);
				break;
				default:
					break;
				}
				}
				foreach (XAttribute attribute in input.Attributes())
				{
					string localName = attribute.Name.LocalName;
				}
			}
			return output ;
		}
	}
}

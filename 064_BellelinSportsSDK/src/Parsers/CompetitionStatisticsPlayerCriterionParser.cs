/*
 * Maps one player-criterion XML element onto a CompetitionStatisticsPlayerCriterion. Text children
 * are copied as strings, and the ids, shirt number and criterion value are converted with
 * int.Parse. Unknown children are skipped, and a null element returns null.
 */
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type CompetitionStatisticsPlayerCriterion.
	/// </summary>
	public class CompetitionStatisticsPlayerCriterionParser  : BaseParser, IParser<XElement, CompetitionStatisticsPlayerCriterion >
	{
		
		public CompetitionStatisticsPlayerCriterion  Parse(XElement input) 
		{
			CompetitionStatisticsPlayerCriterion  output = null;
			if (input != null)
			{
				output = new CompetitionStatisticsPlayerCriterion();
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{

						
						// int.Parse throws FormatException on empty or non-integer text and
						// OverflowException beyond the Int32 range, so one bad number aborts the
						// whole entry.
						case "PlayerId":
			output.PlayerId = int .Parse(current.Value);
						break;
						case "TeamId":
			output.TeamId = int .Parse(current.Value);
						break;
						case "TeamNameFR":
			output.TeamNameInFrench = current.Value;
						break;
						case "TeamNameNL":
			output.TeamNameInDutch = current.Value;
						break;
						case "TeamLogo":
			output.TeamLogo = current.Value;
						break;
						case "Firstname":
			output.FirstName = current.Value;
						break;
						case "Name":
			output.Name = current.Value;
						break;
						case "PlayerImage":
			output.PlayerImage = current.Value;
						break;
						case "NumShirt":
			output.NumberShirt = int .Parse(current.Value);
						break;
						// Criterion is read as an integer here, so a count like "12" works but
						// "1.5" throws.
						case "Criterion":
			output.Criterion = int .Parse(current.Value);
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

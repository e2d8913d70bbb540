/*
 * Parses a reduced competition element into a Competition_RetrieverMinimum. The Teams, Rounds and
 * Players children go to the array parsers exposed by CompetitionParser, while Id, SportId, Logo
 * and the French and Dutch names are read directly. Any other child, including the extra fields
 * the full variant reads, is ignored, and a null input yields null.
 */
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type Competition_RetrieverMinimum.
	/// </summary>
	public class Competition_RetrieverMinimumParser : CompetitionParser , IParser<XElement, Competition_RetrieverMinimum >
	{

		public Competition_RetrieverMinimumParser(IParser<XElement, ArrayOfTeamV2> arrayOfTeamV2Parser, IParser<XElement, ArrayOfCompetitionRound> arrayOfCompetitionRoundParser, IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
			:base(arrayOfTeamV2Parser, arrayOfCompetitionRoundParser, arrayOfTeamPlayerParser)
			{

			}
			/// <summary>
			/// Only the team-player parser reaches the base through this overload, so the team and
			/// round parsers come from whatever the base constructor provides.
			/// </summary>
			public Competition_RetrieverMinimumParser(IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
			:base(arrayOfTeamPlayerParser)
			{

			}
			public Competition_RetrieverMinimum  Parse(XElement input) 
		{
			Competition_RetrieverMinimum  output = null;
			if (input != null)
			{
				output = new Competition_RetrieverMinimum();
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{

						
						case "Teams":
			output.Teams = ArrayOfTeamV2Parser.Parse(current);
				break;
						case "Rounds":
			output.Rounds = ArrayOfCompetitionRoundParser.Parse(current);
				break;
						case "Players":
			output.Players = ArrayOfTeamPlayerParser.Parse(current);
				break;
						case "Id":
			// Id and SportId use int.Parse, so empty or non-numeric text throws and stops the
			// parse.
			output.Id = int .Parse(current.Value);
						break;
						case "SportId":
			output.SportId = int .Parse(current.Value);
						break;
						case "Logo":
			output.Logo = current.Value;
						break;
						case "NameFR":
			output.NameInFrench = current.Value;
						break;
						case "NameNL":
			output.NameInDutch = current.Value;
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

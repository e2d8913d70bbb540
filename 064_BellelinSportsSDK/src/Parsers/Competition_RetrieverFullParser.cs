/*
 * Parses the full competition element into a Competition_RetrieverFull, reusing the team, round
 * and player array parsers that CompetitionParser exposes through its properties. Each direct
 * child is matched by local name. The three collections are delegated, while ids and schedule
 * offsets use int.Parse, dates use DateTime.Parse, flags use bool.Parse, and names are copied as
 * text. A null input returns null.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type Competition_RetrieverFull.
	/// </summary>
	public class Competition_RetrieverFullParser : CompetitionParser , IParser<XElement, Competition_RetrieverFull >
	{

		public Competition_RetrieverFullParser(IParser<XElement, ArrayOfTeamV2> arrayOfTeamV2Parser, IParser<XElement, ArrayOfCompetitionRound> arrayOfCompetitionRoundParser, IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
			:base(arrayOfTeamV2Parser, arrayOfCompetitionRoundParser, arrayOfTeamPlayerParser)
			{

			}
			/// <summary>
			/// This overload hands only the team-player parser to the base, so Teams and Rounds are
			/// parsed with whatever the base constructor sets up for the other two.
			/// </summary>
			public Competition_RetrieverFullParser(IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
			:base(arrayOfTeamPlayerParser)
			{

			}
			public Competition_RetrieverFull  Parse(XElement input) 
		{
			Competition_RetrieverFull  output = null;
			if (input != null)
			{
				output = new Competition_RetrieverFull();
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
			// Children that are absent leave their properties untouched.
			output.Id = int .Parse(current.Value);
						break;
						case "SportId":
			output.SportId = int .Parse(current.Value);
						break;
						case "Logo":
			output.Logo = current.Value;
						break;
						case "IdalgoId":
			output.IdalgoId = int .Parse(current.Value);
						break;
						case "DefaultStartScheduleOffset":
			output.DefaultStartScheduleOffset = int .Parse(current.Value);
						break;
						case "DefaultEndScheduleOffset":
			output.DefaultEndScheduleOffset = int .Parse(current.Value);
						break;
						case "FromDate":
			// DateTime.Parse follows the current culture's date format rules.
			output.FromDate = DateTime .Parse(current.Value);
						break;
						case "ToDate":
			output.ToDate = DateTime .Parse(current.Value);
						break;
						case "ManageEPG":
			// bool.Parse accepts only True or False, in any letter case and with surrounding
			// spaces, while text such as 1 or yes throws FormatException.
			output.ManageEPG = bool .Parse(current.Value);
						break;
						case "Domestic":
			output.IsDomestic = bool .Parse(current.Value);
						break;
						case "NameFR":
			output.NameInFrench = current.Value;
						break;
						case "NameNL":
			output.NameInDutch = current.Value;
						break;
						case "ShortName":
			output.ShortName = current.Value;
						break;
						case "Provider":
			output.Provider = current.Value;
						break;
						case "IdalgoName":
			output.IdalgoName = current.Value;
						break;
						case "NewsChannelID":
			output.NewsChannelId = int .Parse(current.Value);
						break;
						case "HasContent":
			// HasContent is the only field here that tolerates an empty value. <HasContent/> or
			// empty text gives null and "true" gives true, but any other non-empty text still goes
			// through bool.Parse and can throw.
			output.HasContent = !string.IsNullOrEmpty(current.Value) ? bool .Parse(current.Value) : (bool ?)null;
						break;
						case "ShowNews":
			output.ShowNews = bool .Parse(current.Value);
						break;
						case "ShowLives":
			output.ShowLives = bool .Parse(current.Value);
						break;
						case "ShowVideos":
			output.ShowVideos = bool .Parse(current.Value);
						break;
						case "ShowStats":
			output.ShowStats = bool .Parse(current.Value);
						break;
						case "HasVideoContent":
			output.HasVideoContent = bool .Parse(current.Value);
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

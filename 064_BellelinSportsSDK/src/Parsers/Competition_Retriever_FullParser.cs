/*
 * Reads a full competition element into a Competition_Retriever_Full using the same dispatch as
 * the other competition parsers. Collections go to the array parsers inherited from
 * CompetitionParser, numbers to int.Parse, dates to DateTime.Parse and flags to bool.Parse, and
 * text is copied as is. It reads the schedule offsets, dates, EPG and domestic flags, provider and
 * names, but no news, content or show flags, which are skipped like any unknown child.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type Competition_Retriever_Full.
	/// </summary>
	public class Competition_Retriever_FullParser : CompetitionParser , IParser<XElement, Competition_Retriever_Full >
	{

		public Competition_Retriever_FullParser(IParser<XElement, ArrayOfTeamV2> arrayOfTeamV2Parser, IParser<XElement, ArrayOfCompetitionRound> arrayOfCompetitionRoundParser, IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
			:base(arrayOfTeamV2Parser, arrayOfCompetitionRoundParser, arrayOfTeamPlayerParser)
			{

			}
			/// <summary>
			/// With this overload the base receives only the team-player parser, and Teams and
			/// Rounds use whatever the base constructor provides for the rest.
			/// </summary>
			public Competition_Retriever_FullParser(IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
			:base(arrayOfTeamPlayerParser)
			{

			}
			public Competition_Retriever_Full  Parse(XElement input) 
		{
			Competition_Retriever_Full  output = null;
			if (input != null)
			{
				output = new Competition_Retriever_Full();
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
			// Offsets are whole numbers, so a signed value such as -15 parses but a decimal such
			// as 1.5 throws.
			output.DefaultEndScheduleOffset = int .Parse(current.Value);
						break;
						case "FromDate":
			output.FromDate = DateTime .Parse(current.Value);
						break;
						case "ToDate":
			output.ToDate = DateTime .Parse(current.Value);
						break;
						case "ManageEPG":
			output.ManageEPG = bool .Parse(current.Value);
						break;
						case "Domestic":
			// The XML name Domestic maps to IsDomestic. If the element is renamed, the child falls
			// to default and IsDomestic stays unset, with no error raised.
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

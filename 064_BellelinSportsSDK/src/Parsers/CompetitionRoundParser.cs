/*
 * Turns a competition-round XML element into a CompetitionRound by walking its direct child
 * elements and matching each by local name, so namespaces are ignored. The Groups child goes to an
 * injected group-array parser, numeric children go through int.Parse, and the French and Dutch
 * names are copied as text. A null input yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type CompetitionRound.
	/// </summary>
	public class CompetitionRoundParser  : BaseParser, IParser<XElement, CompetitionRound >
	{
		
		readonly IParser<XElement, ArrayOfCompetitionRoundGroup  > _ArrayOfCompetitionRoundGroupParser;
		
		public CompetitionRoundParser(IParser<XElement, ArrayOfCompetitionRoundGroup  > arrayOfCompetitionRoundGroupParser)
		{
			// A null group-array parser fails here, at construction, rather than at the first
			// Groups element.
			_ArrayOfCompetitionRoundGroupParser = (arrayOfCompetitionRoundGroupParser ?? throw new ArgumentNullException("arrayOfCompetitionRoundGroupParser"));
		}

		protected virtual IParser<XElement, ArrayOfCompetitionRoundGroup  > ArrayOfCompetitionRoundGroupParser { get { return _ArrayOfCompetitionRoundGroupParser; } }
			
		public CompetitionRound  Parse(XElement input)
		{
			CompetitionRound  output = null;
			if (input != null)
			{
				output = new CompetitionRound();
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{

						
						// Children not listed below fall to default and are ignored, and a
						// repeated child overwrites the earlier value.
						case "Groups":
			output.Groups = _ArrayOfCompetitionRoundGroupParser.Parse(current);
				break;
						case "Id":
			// int.Parse throws on empty or non-numeric text, so a child such as <Id/> aborts the
			// whole round.
			output.Id = int .Parse(current.Value);
						break;
						case "CompetitionId":
			output.CompetitionId = int .Parse(current.Value);
						break;
						case "IdalgoId":
			output.IdalgoId = int .Parse(current.Value);
						break;
						case "RoundNameFR":
			output.RoundNameInFrench = current.Value;
						break;
						case "RoundNameNL":
			output.RoundNameInDutch = current.Value;
						break;
						case "LeagueNameFR":
			output.LeagueNameInFrench = current.Value;
						break;
						case "LeagueNameNL":
			output.LeagueNameInDutch = current.Value;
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

/*
 * Unwraps a team-criterion collection element by passing its InnerList child to an injected array
 * parser and storing the result on ArrayOfCompetitionStatisticsTeamCriterion. It mirrors the
 * player-criterion collection parser and differs only in the item type.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type CompetitionStatisticsTeamCriterionCollection.
	/// </summary>
	public class CompetitionStatisticsTeamCriterionCollectionParser  : BaseParser, IParser<XElement, CompetitionStatisticsTeamCriterionCollection >
	{
		
		readonly IParser<XElement, ArrayOfCompetitionStatisticsTeamCriterion  > _ArrayOfCompetitionStatisticsTeamCriterionParser;
		
		public CompetitionStatisticsTeamCriterionCollectionParser(IParser<XElement, ArrayOfCompetitionStatisticsTeamCriterion  > arrayOfCompetitionStatisticsTeamCriterionParser)
		{
			// Construction fails fast with ArgumentNullException when the array parser is null.
			_ArrayOfCompetitionStatisticsTeamCriterionParser = (arrayOfCompetitionStatisticsTeamCriterionParser ?? throw new ArgumentNullException("arrayOfCompetitionStatisticsTeamCriterionParser"));
		}

		protected virtual IParser<XElement, ArrayOfCompetitionStatisticsTeamCriterion  > ArrayOfCompetitionStatisticsTeamCriterionParser { get { return _ArrayOfCompetitionStatisticsTeamCriterionParser; } }
			
		public CompetitionStatisticsTeamCriterionCollection  Parse(XElement input)
		{
			CompetitionStatisticsTeamCriterionCollection  output = null;
			if (input != null)
			{
				output = new CompetitionStatisticsTeamCriterionCollection();
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{
						// Elements other than InnerList are ignored. If InnerList is missing, the
						// returned collection keeps its array unset, and a repeated InnerList
						// overwrites the earlier result.
						case "InnerList":
			output.ArrayOfCompetitionStatisticsTeamCriterion = _ArrayOfCompetitionStatisticsTeamCriterionParser.Parse(current);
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

/*
 * Unwraps a player-criterion collection element. Its only recognised child, InnerList, is passed
 * to an injected array parser, and the result becomes the collection's
 * ArrayOfCompetitionStatisticsPlayerCriterion. CompetitionStatisticsParser hands it wrapper
 * elements such as BestScorer, so this is the step between each statistic wrapper and its list of
 * entries.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type CompetitionStatisticsPlayerCriterionCollection.
	/// </summary>
	public class CompetitionStatisticsPlayerCriterionCollectionParser  : BaseParser, IParser<XElement, CompetitionStatisticsPlayerCriterionCollection >
	{
		
		readonly IParser<XElement, ArrayOfCompetitionStatisticsPlayerCriterion  > _ArrayOfCompetitionStatisticsPlayerCriterionParser;
		
		public CompetitionStatisticsPlayerCriterionCollectionParser(IParser<XElement, ArrayOfCompetitionStatisticsPlayerCriterion  > arrayOfCompetitionStatisticsPlayerCriterionParser)
		{
			// A null array parser throws ArgumentNullException here instead of at the first
			// InnerList.
			_ArrayOfCompetitionStatisticsPlayerCriterionParser = (arrayOfCompetitionStatisticsPlayerCriterionParser ?? throw new ArgumentNullException("arrayOfCompetitionStatisticsPlayerCriterionParser"));
		}

		protected virtual IParser<XElement, ArrayOfCompetitionStatisticsPlayerCriterion  > ArrayOfCompetitionStatisticsPlayerCriterionParser { get { return _ArrayOfCompetitionStatisticsPlayerCriterionParser; } }
			
		public CompetitionStatisticsPlayerCriterionCollection  Parse(XElement input)
		{
			CompetitionStatisticsPlayerCriterionCollection  output = null;
			if (input != null)
			{
				output = new CompetitionStatisticsPlayerCriterionCollection();
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{
						// Without an InnerList child the collection is still returned, with its
						// array left unset, and a second InnerList replaces the first.
						case "InnerList":
			output.ArrayOfCompetitionStatisticsPlayerCriterion = _ArrayOfCompetitionStatisticsPlayerCriterionParser.Parse(current);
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

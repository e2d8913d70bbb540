using System.Globalization;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;


namespace Bellelin.Sports.SDK.Parsers
{	
	/// <summary>
	/// Implementation of the parsing of the business entity type CompetitionStatisticsTeamCriterion.
	/// </summary>
	public class CompetitionStatisticsTeamCriterionParser  : BaseParser, IParser<XElement, CompetitionStatisticsTeamCriterion >
	{
		
		/// <summary>
		/// Returns null for null input. An empty or non-numeric TeamId or Criterion throws.
		/// </summary>
		public CompetitionStatisticsTeamCriterion  Parse(XElement input) 
		{
			CompetitionStatisticsTeamCriterion  output = null;
			if (input != null)
			{
				output = new CompetitionStatisticsTeamCriterion();
				foreach (XElement current in input.Elements())
				{
					switch(current.Name.LocalName)
					{

						
						case "TeamId":
			output.TeamId = int .Parse(current.Value);
						break;
						case "NameFR":
			output.NameInFrench = current.Value;
						break;
						case "NameNL":
			output.NameInDutch = current.Value;
						break;
						case "Logo":
			output.Logo = current.Value;
						break;
						case "Criterion":
			// A double, so averages such as "1.75" parse. double.Parse uses the invariant culture,
			// so "1.75" reads the same whatever the device culture.
			output.Criterion = double.Parse(current.Value, CultureInfo.InvariantCulture);
						break;
				default:
					break;
				}
				}
				// Attributes are enumerated but none is mapped to the output.
				foreach (XAttribute attribute in input.Attributes())
				{
					string localName = attribute.Name.LocalName;
				}
			}
			return output ;
		}
	}
}

/*
 * Assembles a CompetitionMatchAction from the child elements of an XML element. Numeric ids go
 * through int.Parse and Minute is kept as text, while four nested elements are handed to injected
 * parsers for the action type, the player, the match part and the video list. Each recognised
 * element overwrites its property, so a repeated element keeps the last value. Unknown children
 * and all attributes are only reported through NotifyUnhandledProperty, and null input returns
 * null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CompetitionMatchActionParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchAction>
    {
		private readonly IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionType> _CompetitionMatchActionTypeParser;
		private readonly IParser<XElement, Model.FootballEPGRetriever.TeamPlayer> _TeamPlayerParser;
		private readonly IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionsPart> _CompetitionMatchActionsPartParser;
		private readonly IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideo> _ArrayOfVideoParser;

		/// <summary>
		/// All four parsers are required; they are checked in parameter order, so the first null
		/// one is the one named in the ArgumentNullException.
		/// </summary>
		public CompetitionMatchActionParser(IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionType> competitionMatchActionTypeParser, IParser<XElement, Model.FootballEPGRetriever.TeamPlayer> teamPlayerParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionsPart> competitionMatchActionsPartParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideo> arrayOfVideoParser)
		{
			_CompetitionMatchActionTypeParser = competitionMatchActionTypeParser ?? throw new ArgumentNullException(nameof(competitionMatchActionTypeParser));
			_TeamPlayerParser = teamPlayerParser ?? throw new ArgumentNullException(nameof(teamPlayerParser));
			_CompetitionMatchActionsPartParser = competitionMatchActionsPartParser ?? throw new ArgumentNullException(nameof(competitionMatchActionsPartParser));
			_ArrayOfVideoParser = arrayOfVideoParser ?? throw new ArgumentNullException(nameof(arrayOfVideoParser));
		}
		/// <summary>
		/// Subclasses reach the injected parsers through these protected virtual properties.
		/// </summary>
		protected virtual IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionType> CompetitionMatchActionTypeParser { get { return _CompetitionMatchActionTypeParser; } }
		protected virtual IParser<XElement, Model.FootballEPGRetriever.TeamPlayer> TeamPlayerParser { get { return _TeamPlayerParser; } }
		protected virtual IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionsPart> CompetitionMatchActionsPartParser { get { return _CompetitionMatchActionsPartParser; } }
		protected virtual IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideo> ArrayOfVideoParser { get { return _ArrayOfVideoParser; } }

		public Model.FootballEPGRetriever.CompetitionMatchAction Parse(XElement input)
        {
			Model.FootballEPGRetriever.CompetitionMatchAction model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.CompetitionMatchAction();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Id":
							// Unlike the nullable ids in other parsers, Id, IdalgoId, TeamId,
							// CompetitionMatchId and TeamPlayerId have no empty-text guard, so an
							// empty element throws FormatException.
							model.Id = int.Parse(element.Value);
							break;
						case "IdalgoId":
							model.IdalgoId = int.Parse(element.Value);
							break;
						case "TeamId":
							model.TeamId = int.Parse(element.Value);
							break;
						case "CompetitionMatchId":
							model.CompetitionMatchId = int.Parse(element.Value);
							break;
						case "TeamPlayerId":
							model.TeamPlayerId = int.Parse(element.Value);
							break;
						case "CompetitionMatchActionType":
							model.CompetitionMatchActionType = _CompetitionMatchActionTypeParser.Parse(element);
							break;
						case "Minute":
							// Minute stays a string, so whatever text the element holds is stored
							// as is.
							model.Minute = element.Value;
							break;
						case "Player":
							// The Player element is parsed as a TeamPlayer, so the element name
							// and the model type differ.
							model.Player = _TeamPlayerParser.Parse(element);
							break;
						case "CompetitionMatchActionPart":
							// The element is CompetitionMatchActionPart, singular, but its parser
							// and model type are CompetitionMatchActionsPart.
							model.CompetitionMatchActionPart = _CompetitionMatchActionsPartParser.Parse(element);
							break;
						case "Videos":
							// Videos is the container element; the array parser handles its Video
							// children one by one.
							model.Videos = _ArrayOfVideoParser.Parse(element);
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

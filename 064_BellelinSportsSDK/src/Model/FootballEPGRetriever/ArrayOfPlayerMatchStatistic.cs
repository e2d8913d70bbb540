/*
 * A List of PlayerMatchStatistic with a constant, PropertyListItem, that holds the item name as
 * text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfPlayerMatchStatistic : List<PlayerMatchStatistic>
	{
		#region ListItem Property

		public const string PropertyListItem = "PlayerMatchStatistic";

		#endregion
	}
}

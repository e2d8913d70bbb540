/*
 * A List of PronosticResult with a constant, PropertyListItem, that holds the item name as text.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfPronosticResult : List<PronosticResult>
	{
		#region ListItem Property

		public const string PropertyListItem = "PronosticResult";

		#endregion
	}
}

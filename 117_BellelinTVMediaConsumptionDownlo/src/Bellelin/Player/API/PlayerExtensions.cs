/*
 * Adds an Identifier extension to players that returns a player identifier created by
 * IdentifierFactory.
 */
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;

namespace Bellelin.Player.API
{
	internal static class PlayerExtensions
	{
		public static PlayerIdentifier Identifier(this IPlayer player)
		{
			return IdentifierFactory.CreatePlayerIdentifier();
		}
	}
}

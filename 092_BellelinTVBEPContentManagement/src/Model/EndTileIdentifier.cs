/*
 * Identifies the end tile of a swimlane from a hub response, swimlane definition and end tile
 * tuple, on top of the language and screen identity of BEPTileIdentifier. Equality needs the base
 * part, the swimlane's ExternalID, and the tile's name and image to match; the hub response is not
 * compared. The hash covers the base hash, name and image, leaving out ExternalID, so equal
 * identifiers still hash alike.
 */
using System;
using Bellelin.BTA.Model;
using static Bellelin.BTA.SDK.Semantics.LocalSwimlaneSemantics;
using Bellelin.Core;
using Bellelin.Core.Container;

namespace Bellelin.TV.BEPContentManagement.Model
{
	internal class EndTileIdentifier : BEPTileIdentifier, IEquatable<EndTileIdentifier>, IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef,EndTile>>
	{
		private readonly Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef, EndTile> _BtaData;

		internal EndTileIdentifier(Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef, EndTile> btaData, UILanguage language, Screen screenType) : base(language, screenType)
		{
			_BtaData = btaData ?? throw new ArgumentNullException(nameof(btaData));
		}

		protected virtual bool Equals(EndTileIdentifier other)
		{
			EndTile tile = _BtaData.Item3;
			// other may be null here, since Equals(object) passes on the result of an as cast,
			// which is null for any other type.
			EndTile otherTile = other != null ? other._BtaData.Item3 : null;

			return base.Equals(other) &&
			       (_BtaData.Item2.ExternalID == other._BtaData.Item2.ExternalID && 
			        tile.Name.Equals(otherTile.Name) && 
			        tile.Image == otherTile.Image);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as EndTileIdentifier);
		}

		bool IEquatable<EndTileIdentifier>.Equals(EndTileIdentifier other)
		{
			return Equals(other);
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(base.GetHashCode(), _BtaData.Item3.Name, _BtaData.Item3.Image);
		}

		Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef,EndTile> IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef,EndTile>>.ContainedItem => _BtaData;
	}
}

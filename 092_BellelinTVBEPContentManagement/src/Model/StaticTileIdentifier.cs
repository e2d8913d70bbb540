/*
 * Identifies a static tile inside a hub swimlane by the base language and screen identity together
 * with the static tile's ExternalId. The hub response and swimlane definition in the tuple are
 * neither compared nor hashed; they are kept for callers that read the tuple back through the
 * explicit IContainer member.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;

namespace Bellelin.TV.BEPContentManagement.Model
{
	internal class StaticTileIdentifier : BEPTileIdentifier, IEquatable<StaticTileIdentifier>, IContainer<Tuple<BTAResponseGetNte2Hub,T_SwimlaneDef,T_StaticTile>>
	{
		private readonly Tuple<BTAResponseGetNte2Hub,T_SwimlaneDef,T_StaticTile> _BtaData;

		internal StaticTileIdentifier(Tuple<BTAResponseGetNte2Hub,T_SwimlaneDef,T_StaticTile> btaData, UILanguage language, Screen screenType) : base(language, screenType)
		{
			// Rejecting a null tuple lets Equals and GetHashCode read Item3 directly.
			_BtaData = btaData ?? throw new ArgumentNullException(nameof(btaData));
		}


		protected virtual bool Equals(StaticTileIdentifier other)
		{
			return base.Equals(other) &&
			       _BtaData.Item3.ExternalId == other._BtaData.Item3.ExternalId;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as StaticTileIdentifier);
		}

		bool IEquatable<StaticTileIdentifier>.Equals(StaticTileIdentifier other)
		{
			return Equals(other);
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(base.GetHashCode(), _BtaData.Item3.ExternalId);
		}

		Tuple<BTAResponseGetNte2Hub,T_SwimlaneDef,T_StaticTile> IContainer<Tuple<BTAResponseGetNte2Hub,T_SwimlaneDef,T_StaticTile>>.ContainedItem => _BtaData;
	}
}

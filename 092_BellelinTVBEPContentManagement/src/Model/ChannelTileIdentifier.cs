/*
 * Identifies a channel tile by pairing the shared language and screen identity held in
 * BEPTileIdentifier with the channel identifier taken from a swimlane-and-channel tuple. Equality
 * and hashing both combine the base part with that channel identifier only. The swimlane
 * definition is carried along unchanged and handed back through the explicit IContainer member.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.BEPContentManagement.Model
{
	internal class ChannelTileIdentifier : BEPTileIdentifier, IEquatable<ChannelTileIdentifier>, IContainer<Tuple<T_SwimlaneDef, BEPChannelIdentifier>>
	{
		private readonly Tuple<T_SwimlaneDef, BEPChannelIdentifier> _BtaData;

		internal ChannelTileIdentifier(Tuple<T_SwimlaneDef, BEPChannelIdentifier> btaData, UILanguage language, Screen screenType) : base(language, screenType)
		{
			// A null tuple is rejected here, so Equals and GetHashCode can read Item2 without a
			// null check.
			_BtaData = btaData ?? throw new ArgumentNullException(nameof(btaData));
		}

		protected virtual bool Equals(ChannelTileIdentifier other)
		{
			if (!base.Equals(other))
			{
				return false;
			}

			BEPChannelIdentifier identifier = _BtaData.Item2;
			BEPChannelIdentifier otherIdentifier = other._BtaData.Item2;

			return identifier.Equals(otherIdentifier);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ChannelTileIdentifier);
		}

		bool IEquatable<ChannelTileIdentifier>.Equals(ChannelTileIdentifier other)
		{
			return Equals(other);
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(base.GetHashCode(), _BtaData.Item2.GetHashCode());
		}

		Tuple<T_SwimlaneDef, BEPChannelIdentifier> IContainer<Tuple<T_SwimlaneDef, BEPChannelIdentifier>>.ContainedItem => _BtaData;
	}
}

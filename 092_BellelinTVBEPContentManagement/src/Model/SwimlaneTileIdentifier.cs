/*
 * Identifies a swimlane tile by the base language and screen identity plus the swimlane
 * definition's ItemQueryName, keeping the hub response and definition as a tuple returned through
 * IContainer.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;

namespace Bellelin.TV.BEPContentManagement.Model
{
	internal class SwimlaneTileIdentifier : BEPTileIdentifier, IEquatable<SwimlaneTileIdentifier>, IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef>>
	{
		private readonly Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> _BtaData;

		internal SwimlaneTileIdentifier(Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> btaData, UILanguage language, Screen screenType) : base(language, screenType)
		{
			_BtaData = btaData ?? throw new ArgumentNullException(nameof(btaData));
		}

		protected virtual bool Equals(SwimlaneTileIdentifier other)
		{
			return base.Equals(other) &&
			       (_BtaData.Item2.ItemQueryName == other._BtaData.Item2.ItemQueryName);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as SwimlaneTileIdentifier);
		}

		bool IEquatable<SwimlaneTileIdentifier>.Equals(SwimlaneTileIdentifier other)
		{
			return Equals(other);
		}

		public override int GetHashCode()
		{
			// Only the base part feeds the hash, so identifiers differing just in ItemQueryName
			// share a hash code and are told apart by Equals; equal identifiers still hash alike.
			return this.GetValueBasedHashCode(base.GetHashCode());
		}

		Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef>>.ContainedItem => _BtaData;
	}
}

/*
 * Identifies a player by a Guid exposed as Value, but equality is by reference only, so two
 * instances holding the same Guid are unequal.
 */
using Bellelin.Core;
using System;

namespace Bellelin.TV.Model.BEP
{
	public sealed class BEPPlayerIdentifier : PlayerIdentifier, IEquatable<BEPPlayerIdentifier>
	{
		private readonly System.Guid _Id;

		internal BEPPlayerIdentifier(Guid id)
		{
			this._Id = id;
		}

		protected override bool Equals(PlayerIdentifier other)
		{
			var equals = false;

			var maybeBepPlayerIdentifier = other as BEPPlayerIdentifier;

			if (maybeBepPlayerIdentifier != null)
			{
				equals = (ReferenceEquals(maybeBepPlayerIdentifier, this));
			}

			return equals;
		}

		public Guid Value
		{
			get
			{
				return this._Id;
			}
		}

		/// <summary>
		/// Hashing the Guid stays consistent with reference equality, since one instance always
		/// yields the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(
				this._Id
			);
		}

		bool IEquatable<BEPPlayerIdentifier>.Equals(BEPPlayerIdentifier other)
		{
			return Equals(((PlayerIdentifier)other));
		}
	}
}

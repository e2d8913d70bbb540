/*
 * Wraps a BTA account record and its user account record as one account identifier, whose equality
 * and hash depend only on the account ID taken from the user account record. Both records are
 * required at construction and are exposed together, unchanged, through the container interface.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Model.BEP
{
	public sealed class BEPAccountIdentifier : AccountIdentifier, IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>, IEquatable<BEPAccountIdentifier>
	{
		private readonly Tuple<T_AccountInfo, T_UserAccountInfo> _AccountInfoAndUserAccountInfoContainedData;

		internal BEPAccountIdentifier(T_AccountInfo accountInfo, T_UserAccountInfo userAccountInfo)
		{
			if (accountInfo == null)
			{
				throw new ArgumentNullException(nameof(accountInfo));
			}

			if (userAccountInfo == null)
			{
				throw new ArgumentNullException(nameof(userAccountInfo));
			}

			this._AccountInfoAndUserAccountInfoContainedData = Tuple.Create(accountInfo, userAccountInfo);
		}

		/// <summary>
		/// Null and non-BEP identifiers compare unequal; two BEP identifiers built from different
		/// records still compare equal when their account IDs match.
		/// </summary>
		protected override bool Equals(AccountIdentifier other)
		{
			var equals = false;

			var maybeBepAccountIdentifier = other as BEPAccountIdentifier;

			if (maybeBepAccountIdentifier != null)
			{
				equals = (this.GetBTAAccountId())
				         .Equals(maybeBepAccountIdentifier.GetBTAAccountId());
			}

			return equals;
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(
				this.GetBTAAccountId()?.Value
			);
		}

		/// <summary>
		/// Read from Item2, the user account record, not from the account record in Item1.
		/// </summary>
		public T_ID GetBTAAccountId()
		{
			return this._AccountInfoAndUserAccountInfoContainedData.Item2.AccountId;
		}

		Tuple<T_AccountInfo, T_UserAccountInfo> IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>.ContainedItem
		{
			get
			{
				return this._AccountInfoAndUserAccountInfoContainedData;
			}
		}

		bool IEquatable<BEPAccountIdentifier>.Equals(BEPAccountIdentifier other)
		{
			return Equals(((AccountIdentifier)other));
		}
	}
}

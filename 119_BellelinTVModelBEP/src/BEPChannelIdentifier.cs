/*
 * Wraps either a BTA channel or a CDN station as a channel identifier, with the constructor used
 * fixing Containment. The container accessors return only the object for the current mode and
 * throw for the other, and equality and hashing use one channel ID string read from whichever
 * object is held, so a channel and a station with the same ID compare equal.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.TVCDN.SDK.Model;
using System;

namespace Bellelin.TV.Model.BEP
{
	public sealed class BEPChannelIdentifier : ChannelIdentifier, IContainer<T_Channel>, IContainer<Station>, IEquatable<BEPChannelIdentifier>
	{
		private readonly T_Channel _BTAChannel;
		private readonly Station _CDNStation;

		internal BEPChannelIdentifier(T_Channel channel)
		{
			this._BTAChannel = channel ?? throw new ArgumentNullException(nameof(channel));
			this.Containment = ContainmentMode.BTAChannel;
		}

		internal BEPChannelIdentifier(Station station)
		{
			this._CDNStation = station ?? throw new ArgumentNullException(nameof(station));
			this.Containment = ContainmentMode.CDNStation;
		}

		public ContainmentMode Containment { get; }

		Station IContainer<Station>.ContainedItem
		{
			get
			{
				// Throws rather than return the null field of the mode not in use.
				if (this.Containment != ContainmentMode.CDNStation)
				{
					throw new InvalidOperationException();
				}
				return this._CDNStation;
			}
		}

		T_Channel IContainer<T_Channel>.ContainedItem
		{
			get
			{
				if (this.Containment != ContainmentMode.BTAChannel)
				{
					throw new InvalidOperationException();
				}
				return this._BTAChannel;
			}
		}

		protected override bool Equals(ChannelIdentifier other)
		{
			var maybeBEPChannelIdentifier = other as BEPChannelIdentifier;

			return (
				(maybeBEPChannelIdentifier != null) &&
				(GetChannelIdentifier(this) == GetChannelIdentifier(maybeBEPChannelIdentifier))
			);
		}

		/// <summary>
		/// Takes ExternalId from a channel or Id from a station; Equals compares the results by
		/// string value, and two null IDs count as equal.
		/// </summary>
		private static string GetChannelIdentifier(BEPChannelIdentifier bepIdentifier)
		{
			switch (bepIdentifier.Containment)
			{
				case ContainmentMode.BTAChannel:
					return bepIdentifier._BTAChannel.ExternalId;

				case ContainmentMode.CDNStation:
					return bepIdentifier._CDNStation.Id;

				default:
					throw new InvalidOperationException();
			}
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(
				GetChannelIdentifier(this)
			);
		}

		bool IEquatable<BEPChannelIdentifier>.Equals(BEPChannelIdentifier other)
		{
			return Equals((ChannelIdentifier)other);
		}

		public enum ContainmentMode
		{
			BTAChannel,
			CDNStation,
			BrowsingStation,
		}
	}
}

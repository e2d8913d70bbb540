/*
 * Wraps either a BTA channel or a CDN station as one station identifier, recording in Containment
 * which of the two it holds. Equality and hashing reduce either source to one string, the
 * channel's ExternalId or the station's Id, so identifiers built from different sources can still
 * match. The wrapped object is reachable only through the IContainer view that matches
 * Containment.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;
using System;
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TV.Model.BEP
{
    public sealed class BEPStationIdentifier : StationIdentifier, IContainer<T_Channel>, IContainer<Station>, IEquatable<BEPStationIdentifier>
    {
        /// <summary>
        /// Tells which of the two private fields is set; each constructor sets exactly one field
        /// and the matching mode, and the other field stays null.
        /// </summary>
        public enum ContainmentMode
        {
            BTAChannel,
            CDNStation,
        }

        private readonly T_Channel _BTAChannel;
        private readonly Station _CDNStation;

        internal BEPStationIdentifier(T_Channel channel)
        {
            this._BTAChannel = channel ?? throw new ArgumentNullException(nameof(channel));
            this.Containment = ContainmentMode.BTAChannel;
        }

        internal BEPStationIdentifier(Station station)
        {
            this._CDNStation = station ?? throw new ArgumentNullException(nameof(station));
            this.Containment = ContainmentMode.CDNStation;
        }

        public ContainmentMode Containment { get; }

        Station IContainer<Station>.ContainedItem
        {
            // Asking for the view that does not match Containment throws instead of returning the
            // unset null field.
            get => this.Containment == ContainmentMode.CDNStation ? this._CDNStation : throw new InvalidOperationException();
        }

        T_Channel IContainer<T_Channel>.ContainedItem
        {
            get => this.Containment == ContainmentMode.BTAChannel ? this._BTAChannel : throw new InvalidOperationException();
        }

        protected override bool Equals(StationIdentifier other)
        {
            BEPStationIdentifier otherBEPStationIdentifier = other as BEPStationIdentifier;
            // Compares by identifier string with ordinal ==, so a BTA-based and a CDN-based
            // identifier are equal when, for example, the channel ExternalId "abc" equals the
            // station Id "abc".
            return otherBEPStationIdentifier != null && GetChannelIdentifier(this) == GetChannelIdentifier(otherBEPStationIdentifier);
        }

        private static string GetChannelIdentifier(BEPStationIdentifier bepIdentifier)
        {
            switch (bepIdentifier.Containment)
            {
                case ContainmentMode.BTAChannel:
                    return bepIdentifier._BTAChannel.ExternalId;

                case ContainmentMode.CDNStation:
                    return bepIdentifier._CDNStation.Id;

                // Reached only for a Containment value outside the two declared members.
                default:
                    throw new InvalidOperationException();
            }
        }

        public override int GetHashCode()
        {
            // Hashes the same string Equals compares, so equal identifiers produce equal hash
            // codes.
            return this.GetValueBasedHashCode(GetChannelIdentifier(this));
        }

        bool IEquatable<BEPStationIdentifier>.Equals(BEPStationIdentifier other)
        {
            // Resolves to the StationIdentifier overload above, so both equality paths compare the
            // same string.
            return this.Equals(other);
        }
    }
}

/*
 * Gives callers outside the assembly their only way to build the BEP identifier types, whose
 * constructors are internal. Most methods forward straight to a constructor. Legacy broadcast
 * overloads reorder their arguments into the newer overloads, the parameterless player overload
 * supplies a fresh Guid, and one station overload converts an existing channel identifier by
 * unwrapping the object it contains and wrapping it again as a station identifier.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Model.BEP;
using Bellelin.TVCDN.SDK.Model;
using System;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using ProgramDetailv2 = Bellelin.BTA.Model.ProgramDetailv2;
using ScheduleDetailv2 = Bellelin.BTA.Model.ScheduleDetailv2;

namespace Bellelin.TV.Model.BEP
{
    /// <summary>
    /// Factory class that can be used to create identifiers.
    /// </summary>
    public static class IdentifierFactory
    {
        /// <summary>
        /// Takes the program detail first and forwards with the arguments swapped, so the program
        /// detail is required here but optional in the newer overload.
        /// </summary>
        [Obsolete("2021/10/19: Use CreateBroadcastIdentifier(BTAMODEL.ScheduleDetailv2 scheduleDetail, BTAMODEL.ProgramDetailv2 programDetail = null) instead.")]
        public static BEPBroadcastIdentifier CreateBroadcastIdentifier(ProgramDetailv2 programDetail, ScheduleDetailv2 scheduleDetail)
        {
            return CreateBroadcastIdentifier(scheduleDetail, programDetail);
        }

        /// <summary>
        /// Same argument swap as the schedule overload above, but for an airing.
        /// </summary>
        [Obsolete("2021/10/19: Use CreateBroadcastIdentifier(BTAMODEL.Airing airing, BTAMODEL.ProgramDetailv2 programDetail = null) instead.")]
        public static BEPBroadcastIdentifier CreateBroadcastIdentifier(ProgramDetailv2 programDetail, Airing airing)
        {
            return CreateBroadcastIdentifier(airing, programDetail);
        }

        /// <summary>
        /// The program detail defaults to null, so a broadcast identifier can be built from the
        /// schedule alone.
        /// </summary>
        public static BEPBroadcastIdentifier CreateBroadcastIdentifier(ScheduleDetailv2 scheduleDetail, ProgramDetailv2 programDetail = null)
        {
            return new BEPBroadcastIdentifier(scheduleDetail, programDetail);
        }

        /// <summary>
        /// The program detail defaults to null, so a broadcast identifier can be built from the
        /// airing alone.
        /// </summary>
        public static BEPBroadcastIdentifier CreateBroadcastIdentifier(Airing airing, ProgramDetailv2 programDetail = null)
        {
            return new BEPBroadcastIdentifier(airing, programDetail);
        }

        public static BEPAccountIdentifier CreateAccountIdentifier(T_AccountInfo accountInfo, T_UserAccountInfo userAccountInfo)
        {
            return new BEPAccountIdentifier(accountInfo, userAccountInfo);
        }

        public static BEPVodIdentifier CreateVodIdentifier(T_Movie movie, T_Pricing pricing)
        {
            // A null pricing is accepted here, because the constructor substitutes an empty
            // T_Pricing for it.
            return new BEPVodIdentifier(movie, pricing);
        }

        public static BEPClientIdentifier CreateClientIdentifier(T_RegisteredDevice2 registeredDevice)
        {
            return new BEPClientIdentifier(registeredDevice);
        }

        public static BEPDownloadIdentifier CreateDownloadIdentifier(GetDownloadUrlResponseContent content)
        {
            return new BEPDownloadIdentifier(content);
        }

        [Obsolete("Use CreatePlayerIdentifier with Guid - see: https://tracker.example/browse/MOBILEAPP2-1228")]
        public static BEPPlayerIdentifier CreatePlayerIdentifier() => CreatePlayerIdentifier(Guid.NewGuid());

        public static BEPPlayerIdentifier CreatePlayerIdentifier(Guid id)
        {
            // The caller supplies the Guid, so a player identifier can be recreated with the same
            // id.
            return new BEPPlayerIdentifier(id);
        }

        public static BEPChannelIdentifier CreateChannelIdentifier(T_Channel channel)
        {
            return new BEPChannelIdentifier(channel);
        }

        public static BEPChannelIdentifier CreateChannelIdentifier(Station station)
        {
            return new BEPChannelIdentifier(station);
        }

        public static BEPStationIdentifier CreateStationIdentifier(T_Channel channel)
        {
            return new BEPStationIdentifier(channel);
        }

        public static BEPStationIdentifier CreateStationIdentifier(Station station)
        {
            return new BEPStationIdentifier(station);
        }

        public static BEPStationIdentifier CreateStationIdentifier(BEPChannelIdentifier channelIdentifier)
        {
            if (channelIdentifier == null)
            {
                // The cast selects the T_Channel constructor overload, since a bare null would
                // match both constructors.
                return new BEPStationIdentifier((T_Channel)null);
            }

            // Reads the wrapped object through the IContainer view that matches the channel
            // identifier's containment, so the station identifier wraps the very same BTA channel
            // or CDN station object.
            if (channelIdentifier.Containment == BEPChannelIdentifier.ContainmentMode.CDNStation)
            {
                return CreateStationIdentifier(((IContainer<Station>)channelIdentifier).ContainedItem);
            }
            else if (channelIdentifier.Containment == BEPChannelIdentifier.ContainmentMode.BTAChannel)
            {
                return CreateStationIdentifier(((IContainer<T_Channel>)channelIdentifier).ContainedItem);
            }
            else
            {
                // Reached only for a containment value other than the two handled above.
                throw new ArgumentException("The argument is of an unsupported containment type.");
            }
        }
    }
}

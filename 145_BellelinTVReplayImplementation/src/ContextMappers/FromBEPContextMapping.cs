/*
 * Turns guide model objects (channels, programs, airings and schedule entries) into identifiers by
 * checking arguments for null and handing them to IdentifierFactory. The program overload funnels
 * into the airing overload, so both share the same argument checks.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using System.Linq;

namespace Bellelin.TVReplay.Implementation.ContextMappers {

    public static class FromBEPContextMapping {

        /// <summary>
        /// The channel and station identifiers are built from the same T_Channel; only the factory
        /// method differs.
        /// </summary>
        public static ChannelIdentifier MapToChannelIdentifier(this T_Channel channel) {

            if (channel == null) { throw new ArgumentNullException(nameof(channel)); }

            return IdentifierFactory.CreateChannelIdentifier(channel);
        }

        public static StationIdentifier MapToStationIdentifier(this T_Channel channel) {

            if (channel == null) { throw new ArgumentNullException(nameof(channel)); }

            return IdentifierFactory.CreateStationIdentifier(channel);
        }

        public static BroadcastIdentifier Map(T_Program program) {

            if (program == null) { throw new ArgumentNullException(nameof(program)); }

            // Only the first airing is used. If Airings is null or empty, the airing passed on is
            // null and the overload below throws for airing. A null ProgMetaInfo is checked first,
            // so when both are missing the error names programDetail.
            return Map(program.Airings?.FirstOrDefault(), program.ProgMetaInfo);
        }

        public static BroadcastIdentifier Map(Airing airing, ProgramDetailv2 programDetail) {

            if (programDetail == null) { throw new ArgumentNullException(nameof(programDetail)); }
            if (airing == null) { throw new ArgumentNullException(nameof(airing)); }

            return IdentifierFactory.CreateBroadcastIdentifier(airing, programDetail);
        }

        /// <summary>
        /// Builds the identifier from a schedule entry instead of an airing, paired with the same
        /// kind of program detail.
        /// </summary>
        public static BroadcastIdentifier Map(ScheduleDetailv2 scheduleDetail, ProgramDetailv2 programDetail) {

            if (scheduleDetail == null) { throw new ArgumentNullException(nameof(scheduleDetail)); }
            if (programDetail == null) { throw new ArgumentNullException(nameof(programDetail)); }

            return IdentifierFactory.CreateBroadcastIdentifier(scheduleDetail, programDetail);
        }
    }
}

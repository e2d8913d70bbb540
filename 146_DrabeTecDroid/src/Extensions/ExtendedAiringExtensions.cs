/*
 * Fills the interactive player fields of an extended airing from a list of guide events that the
 * caller has already fetched. When the remote config flag is on and the airing can be replayed,
 * the airing's schedule trail id is matched against each event's airing id. The matching event's
 * id, account key and type name are then copied onto the airing. When the airing cannot be
 * replayed, or the matched event is not viable, the three fields are cleared instead.
 */
namespace DrabeTec.Droid.Extensions
{
    using System.Collections.Generic;
    using System.Linq;
    using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
    using DrabeTec.Droid.Models.Extended;
    using IAiring = Bellelin.TV.DomainModel.IAiring;

    /// <summary>
    /// Exxtensions for Airing extended with InteractivePlayer and Agama media parameters
    /// </summary>
    public static class ExtendedAiringExtensions
    {
        /// <summary>
        /// Fills the interactive player/agama params on the extended airing object
        /// </summary>
        /// <param name="extendedAiring">The exteded airing object</param>
        /// <param name="matchingEvents">List of matching events</param>
        public static void FillInteractivePlayerParameters(this ExtendedAiring extendedAiring, IEnumerable<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.Event> matchingEvents)
        {
            // With the flag off, nothing is written, so the three fields keep whatever values they
            // already had.
            if (!Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled())
            {
                return;
            }
            
            var airing = extendedAiring?.ContainedItem;

            // The property pattern passes only a non-null airing whose CanReplay is exactly true;
            // a null airing, or a CanReplay of false or null, falls through to the clearing block
            // at the end.
            if (airing is { CanReplay: true })
            {
                Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.Event matchingEvent = ConvertAiringIdToEvent(airing, matchingEvents);

                if (matchingEvent == null)
                {
                    // Unlike the other failure paths, a missing match returns without clearing, so
                    // earlier values stay on the airing.
                    return;
                }

                if (!matchingEvent.VelreViaable)
                {
                    extendedAiring.InteractivePlayerGameId = null;
                    extendedAiring.InteractivePlayerAccountKey = null;
                    extendedAiring.InteractivePlayerContentType = null;
                    return;
                }

                EventType eventType = matchingEvent.EventType;

                string accountKey = null;
                string contentType = null;

                // A null event type still sets the game id, but leaves the account key and content
                // type null.
                if (eventType != null)
                {
                    accountKey = eventType.VelreViaAccountKey;
                    contentType = eventType.Name;
                }
                
                extendedAiring.InteractivePlayerGameId = matchingEvent.EventId;
                extendedAiring.InteractivePlayerAccountKey = accountKey;
                extendedAiring.InteractivePlayerContentType = contentType;
                return;
            }
            
            extendedAiring.InteractivePlayerGameId = null;
            extendedAiring.InteractivePlayerAccountKey = null;
            extendedAiring.InteractivePlayerContentType = null;
        }

        /// <summary>
        /// Looks the airing up by the string form of its CDN schedule trail id and returns the
        /// first event whose AiringId equals it, or null. When several events share that id, only
        /// the earliest in the sequence is used.
        /// </summary>
        private static Event ConvertAiringIdToEvent(IAiring source, IEnumerable<Event> matchingEvents)
        {
            var scheduleTrailId = "";

            var airingIdentifier = (Bellelin.Core.Identification.IIdentifiable<Bellelin.TV.DomainModel.Identifiers.AiringIdentifier>)source;
            if (airingIdentifier == null)
            {
                Android.Util.Log.Error("ExtendedAiringExtensions", "Unable to resolve AiringIdentifier");
                return null;
            }

            var cdnAiringIdentifier = airingIdentifier.Id as Bellelin.TV.DomainModel.Identifiers.CDNAiringIdentifier;
            // Identifiers that are not CDN airing identifiers give a null trail id, which is
            // logged and ends the lookup below.
            scheduleTrailId = (cdnAiringIdentifier != null) ? cdnAiringIdentifier.ScheduleTrailId.ToString() : null;

            if (string.IsNullOrEmpty(scheduleTrailId))
            {
                Android.Util.Log.Error("ExtendedAiringExtensions", "Unable to resolve scheduleTrailId");
                return null;
            }

            if (matchingEvents == null)
            {
                return null;
            }

            var playerEvent = matchingEvents.FirstOrDefault(matchevent => matchevent.AiringId.Equals(scheduleTrailId));

            return playerEvent;
        }

    }
}

/*
 * Decides whether a channel's current airing supports the interactive player by asking a remote
 * guide event service for events and matching one against the airing. The service client is built
 * on first use from the environment type, or from an override taken from a process environment
 * variable, and is then kept in a static field. The channel's flag is set to true only when a
 * matching event has an id, an account key and is viable, and the airing can be replayed.
 */
namespace DrabeTec.Droid.Extensions
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Bellelin.Core;
    using Bellelin.Core.Identification;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
    using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
    using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
    using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModel.Identifiers;
    using Bellelin.TV.Media;
    using DrabeTec.Droid.Models.Extended;

    /// <summary>
    /// Exxtensions for AllChannelsChannel extended with InteractivePlayer and Agama media parameters
    /// </summary>
    public static class ExtendedAllChannelsChannelExtensions
    {
        private const string UatEventIdProviderUri = "https://apps.uat.tvguide.example/TVGuideEPGExt";
        private const string ProdEventIdProviderUri = "https://apps.tvguide.example/TVGuideEPGExt";
        /// <summary>
        /// Shared by every call in the process; it is created once, so the environment passed on
        /// the first call fixes the endpoint for all later calls.
        /// </summary>
        private static IGetEventService _GetEventService;

        /// <summary>
        /// Fills inside the allChannels object the necessary interactive player / agama params 
        /// </summary>
        /// <param name="extendedAllChannelsChannel">The allChannelsChannel</param>
        /// <param name="environmentType">The environment type - the prod / UAT api endpoint</param>
        public static async Task FillSupportsInteractivePlayer(this ExtendedAllChannelsChannel extendedAllChannelsChannel, Selberio.Core.EnvironmentType environmentType)
        {
            if (!Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled())
            {
                return;
            }

            // ConfigureAwait(false) means the flag below may be written on a thread-pool thread
            // rather than the calling thread.
            var matchingEvent = await ConvertAiringIdToEvent(extendedAllChannelsChannel.Source.CurrentAiring, environmentType).ConfigureAwait(false);

            string interactivePlayerEventId = null;
            string interactivePlayerAccountId = null;
            var airingSupportsRewind = false;

            if (matchingEvent != null)
            {
                interactivePlayerEventId = matchingEvent.EventId;
                interactivePlayerAccountId = matchingEvent.EventType?.VelreViaAccountKey;
                airingSupportsRewind = matchingEvent.VelreViaable;
            }

            // All four conditions must hold. For example, an event with an id, an account key and
            // VelreViaable true still yields false when the airing's CanReplay is null, because
            // GetValueOrDefault turns that null into false.
            extendedAllChannelsChannel.CurrentAiringSupportsInteractivePlayer = !string.IsNullOrEmpty(interactivePlayerEventId) &&
                !string.IsNullOrEmpty(interactivePlayerAccountId) && airingSupportsRewind && extendedAllChannelsChannel.Source.CurrentAiring.CanReplay.GetValueOrDefault();
        }

        /// <summary>
        /// Each call issues a fresh request to the event service and scans the returned
        /// MatchingEvents for the first entry whose AiringId equals the airing's schedule trail id.
        /// </summary>
        private static async Task<Event> ConvertAiringIdToEvent(IAiring source, Selberio.Core.EnvironmentType environmentType)
        {
            var scheduleTrailId = "";

            var airingIdentifier = (IIdentifiable<AiringIdentifier>)source;
            if (airingIdentifier == null)
            {
                Android.Util.Log.Error("ExtendedAllChannelsChannelExtensions", "Unable to resolve AiringIdentifier");
                return null;
            }

            var cdnAiringIdentifier = airingIdentifier.Id as CDNAiringIdentifier;
            scheduleTrailId = (cdnAiringIdentifier != null) ? cdnAiringIdentifier.ScheduleTrailId.ToString() : null;

            if (string.IsNullOrEmpty(scheduleTrailId))
            {
                Android.Util.Log.Error("ExtendedAllChannelsChannelExtensions", "Unable to resolve scheduleTrailId");
                return null;
            }

            var requestModel = new RequestModel(null, true, null);

            try
            {
                if (_GetEventService == null)
                {
                    _GetEventService = CreateGetEventService(environmentType);
                }

                // Any response that is not a SuccessResponseModel becomes null here, so no event
                // is found.
                var response = await _GetEventService.GetEvent(requestModel).ConfigureAwait(false) as SuccessResponseModel;

                var playerEvent = response == null ? null : response.MatchingEvents.FirstOrDefault(matchevent => matchevent.AiringId.Equals(scheduleTrailId));

                return playerEvent;
            }
            catch (Exception e)
            {
                // Any failure in creating the client or in the request is written to the console
                // and swallowed, so the caller sees a null event and sets its flag to false.
                Console.WriteLine(e);
            }

            return null;
        }

        /// <summary>
        /// Picks the UAT endpoint unless the environment is Prod. A non-empty environment variable
        /// then overrides both choices.
        /// </summary>
        private static IGetEventService CreateGetEventService(Selberio.Core.EnvironmentType environmentType)
        {
            var eventIdProviderUri = UatEventIdProviderUri;
            if (environmentType == Selberio.Core.EnvironmentType.Prod)
            {
                eventIdProviderUri = ProdEventIdProviderUri;
            }
            // BELLELIN_BOOT_URL, when set: the guide is asked at /TVGuideEPGExt on that server.
            var setting = System.Environment.GetEnvironmentVariable("BELLELIN_BOOT_URL");
            // Because the relative path starts with a slash, it replaces any path on the base: a
            // base whose path is /a/b resolves to /TVGuideEPGExt on the same host. A value that is
            // not an absolute URI throws here.
            if (!string.IsNullOrEmpty(setting)) eventIdProviderUri = new Uri(new Uri(setting), "/TVGuideEPGExt").ToString();
            var valueProviderEventIdProviderUri = new ValueProvider<Uri>(new Uri(eventIdProviderUri));

            // The client wraps the application's shared HttpClient, so it uses the same underlying
            // HTTP settings as the rest of the app.
            return Factory.CreateGetEventService(Factory.CreateHttpClient(DrabeTecAndroidApplication.Instance.HttpClient), valueProviderEventIdProviderUri);
        }
    }
}

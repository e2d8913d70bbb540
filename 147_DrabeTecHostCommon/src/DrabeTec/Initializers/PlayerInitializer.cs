/*
 * Builds the local player by wrapping the base class's player in an ApplicationAwarePlayer, then
 * registers the wrapper in the IoC container. The wrapper stops or pauses playback when the
 * application loses focus, and reloads or resumes it when focus returns.
 */
using Bellelin.Core.InversionOfControl;
using Bellelin.Player.API;
using DrabeTec.Player;

namespace DrabeTec.Initializers
{
    public abstract class PlayerInitializer : Bellelin.TV.Application.PlayerInitializer
    {
        public PlayerInitializer(IIoCService iocService) : base(iocService)
        {
        }

        protected override IPlayer CreateLocalPlayer()
        {
            var iocService = IocService;
            var player = base.CreateLocalPlayer();
            // The subscription manager and all four converters must already be registered, because
            // ApplicationAwarePlayer throws ArgumentNullException for any of them that is null.
            // The final true marks the application active from the start, so media states and
            // loaded items are recorded at once.
            player = new ApplicationAwarePlayer(player,
                                                iocService.ResolveToInstance<Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager>(),
                                                iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IChannel>>(),
                                                iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IAiring>>(),
                                                iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IRecording>>(),
                                                iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IVOD>>(),
                                                true);

            // The player is registered after wrapping, so later resolutions get the focus-aware
            // wrapper rather than the inner player.
            iocService.RegisterInstance(player);
            return player;
        }
    }
}

/*
 * Handler types for the version service's completion events, one pair for each content kind
 * (channels, airings, VODs). In each pair, one handler reports the current version and one reports
 * the changes between two versions. Every handler takes a sender and a kind-specific event-args
 * interface, so subscribers get typed results without casting.
 */
namespace Bellelin.TV.Services.VersionService
{
    public delegate void GetCurrentVersionOfChannelsCompletedEventHandler(object sender, IGetCurrentVersionOfChannelsCompletedEventArgs e);
    public delegate void GetChangesOfChannelsBetweenTwoVersionsCompletedEventHandler(object sender, IGetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs e);

    public delegate void GetCurrentVersionOfAiringsCompletedEventHandler(object sender, IGetCurrentVersionOfAiringsCompletedEventArgs e);
    public delegate void GetChangesOfAiringsBetweenTwoVersionsCompletedEventHandler(object sender, IGetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs e);

    public delegate void GetCurrentVersionOfVODsCompletedEventHandler(object sender, IGetCurrentVersionOfVODsCompletedEventArgs e);
    public delegate void GetChangesOfVODsBetweenTwoVersionsCompletedEventHandler(object sender, IGetChangesOfVODsBetweenTwoVersionsCompletedEventArgs e);
}

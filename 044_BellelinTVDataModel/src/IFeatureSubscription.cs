namespace Bellelin.TV.DataModel
{
    using Bellelin.TV.DataModel.EnumTypes;

    /// <summary>
    /// Defindes a feature subscription (package) in the TV subscription system.
    /// Defines the NPVR, VOD, archive per channel, IPTV and catalogue feature.
    /// </summary>
    public interface IFeatureSubscription : ISubscription
    {
        /// <summary>
        /// Gets a value indicating the Replay (BaseTV) option if any is enabled.
        /// </summary>
        ReplayType Replay { get; }

        /// <summary>
        /// Gets a value indicating the NPVR option (Normal, Large).
        /// </summary>
        NPVRType NPVR { get; }

        /// <summary>
        /// Gets a value if the pause option is enabled (BaseTV).
        /// </summary>
        PauseType Pause { get; }

        /// <summary>
        /// Gets a value indicating the (Catchup) VOD option.
        /// </summary>
        LTCType LTC { get; }

        /// <summary>
        /// Gets the URL where the feature package image/icon can be downloaded.
        /// </summary>
        string Icon { get; }
    }
}

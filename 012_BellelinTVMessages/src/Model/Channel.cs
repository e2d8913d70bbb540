namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Channel. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>DistributorChannelID</strong>: The ID that is used by the distributor to identify the channel.</item>
    ///     <item><strong>Uri</strong>: The URI of the channel</item>
    ///     <item><strong>CatchupUri</strong>: The URI of the catchup symbol for the channel</item>
    ///     <item><strong>BlackoutUri</strong>: The URI of the blackout symbol for the channel</item>
    ///     <item><strong>CurrentAiringID</strong>: The ID of the currently playing airing of the channel</item>
    ///     <item><strong>CurrentAiringStart</strong>: The start of the currently playing airing of the channel</item>
    ///     <item><strong>CurrentProgramTitle</strong>: The program of the currently playing airing of the channel</item>
    /// </list>
    /// </summary>
    public class Channel : BaseObject
    {
        /// <summary>
        /// The Name of the Channel
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// The quality of the channel
        /// </summary>
        public Quality Quality { get; set; } = Quality.Undefined;
    }
}

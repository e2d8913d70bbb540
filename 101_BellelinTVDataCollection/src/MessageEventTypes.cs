/*
 * Lists the nine non-null MessageEventType instances in a read-only list filled once by the static
 * constructor. Undefined, which is null, is left out, and the constructor rejects null, so every
 * entry has a Value. The order starts with Radio, then Linear.
 */
namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// List of <see cref="MessageEventType"/>.
    /// </summary>
    public static class MessageEventTypes
    {
        public static readonly IReadOnlyList<MessageEventType> Values;

        static MessageEventTypes()
        {
            Values = new List<MessageEventType>()
            {
                MessageEventType.Radio,
                MessageEventType.Linear,
                MessageEventType.CatchUp,
                MessageEventType.OnDemand,
                MessageEventType.NetworkPvr,
                MessageEventType.DownloadToGo,
                MessageEventType.Player,
                MessageEventType.None,
                MessageEventType.PVRUser
            };
        }
    }
}

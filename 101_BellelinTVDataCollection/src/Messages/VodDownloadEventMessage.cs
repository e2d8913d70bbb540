/*
 * Download event message for on-demand content. It joins the download part held by its base with
 * required on-demand and quota parts.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    public class VodDownloadEventMessage: DownloadEventMessageBase
    {
        /// <summary />
        public VodDownloadEventMessage(DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, Parts.DownloadEventSpecificMessageParts downloadEventSpecificMessageParts, Parts.OnDemandSpecificMessagePartData onDemandSpecificMessagePartData, Parts.QuotaEventSpecificMessageParts quotaEventSpecificMessageParts)
            : base(eventTime, agentSpecificMessagePartData, downloadEventSpecificMessageParts)
        {
            // The checks run in order: agent, then download in the bases, then on-demand, then
            // quota. Only the first null found is reported.
            OnDemandData = onDemandSpecificMessagePartData ?? throw new ArgumentNullException(nameof(onDemandSpecificMessagePartData));
            Quota = quotaEventSpecificMessageParts ?? throw new ArgumentNullException(nameof(quotaEventSpecificMessageParts));
        }



        /// <summary />
        public Parts.OnDemandSpecificMessagePartData OnDemandData { get; }

        /// <summary />
        public Parts.QuotaEventSpecificMessageParts Quota { get; }
    }
}

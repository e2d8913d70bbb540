/*
 * Wraps the handling parameter for a download event message. A null parameter throws, so each
 * instance carries exactly one handling outcome.
 */
using System;
using Bellelin.TV.DataCollection.DownloadToGo;


namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class DownloadEventSpecificMessageParts
    {
        public DownloadEventSpecificMessageParts(BaseHandlingParameter handlingParameter)
        {
            HandlingParameter = handlingParameter ?? throw new ArgumentNullException(nameof(handlingParameter));
        }

        public BaseHandlingParameter HandlingParameter { get; }
    }
}

/*
 * Stream details returned for a replay session: the streaming resource, a CSC flag with its id,
 * and an optional broadcast start. The constructor requires the resource, and requires the CSC id
 * only when CSC is required.
 */
using System;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models
{
    public class ReplayStreamInfo
    {
        public ReplayStreamInfo(IStreamingResource streamingResource, bool isCscRequired, string cscId, DateTime? startOfBroadcast)
        {
            StreamingResource = streamingResource ?? throw new ArgumentNullException(nameof(streamingResource));
            IsCscRequired = isCscRequired;
            // With isCscRequired true and cscId null, the constructor throws. With the flag false,
            // null is stored, and so is any id given, such as "x".
            CscId = isCscRequired && cscId == null ? throw new ArgumentNullException(nameof(cscId)) : cscId;
            StartOfBroadcast = startOfBroadcast;
        }

        public IStreamingResource StreamingResource { get; }
        public bool IsCscRequired { get; }
        public string CscId { get; }
        public DateTime? StartOfBroadcast { get; }
    }
}

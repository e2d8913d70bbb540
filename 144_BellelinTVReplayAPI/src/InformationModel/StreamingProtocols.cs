/*
 * Gathers the five streaming protocols into one internal enumeration instance, which the static
 * constructor builds once before Values is first read. Unlike DrmProtocols, Values is exposed only
 * as IEnumerable<StreamingProtocol>, so callers see a sequence and not the enumeration type. Being
 * internal, the class is reachable only inside its own assembly.
 */
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.Core.Enumeration;

namespace Bellelin.TVReplay.API.InformationModel
{
    internal sealed class StreamingProtocols : Enumeration<StreamingProtocol>
    {
        static StreamingProtocols()
        {
            Values = new StreamingProtocols(new[]
                                            {
                                                StreamingProtocol.HLS,
                                                StreamingProtocol.SmoothStreaming,
                                                StreamingProtocol.MulticastOverRTP,
                                                StreamingProtocol.MulticastOverUTP,
                                                StreamingProtocol.Dash
                                            });
        }

        private StreamingProtocols(IEnumerable<StreamingProtocol> values) : base(values)
        {
        }

        public static IEnumerable<StreamingProtocol> Values { get; }
    }
}

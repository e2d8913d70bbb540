/*
 * Collects every DrmProtocol into one enumeration instance, in the order PlayReady, WideVine,
 * FairPlay. The static constructor builds it once, before Values is first read.
 */
using Bellelin.Core;
using Bellelin.Core.Enumeration;

namespace Bellelin.TVReplay.API.InformationModel
{
    public sealed class DrmProtocols : Enumeration<DrmProtocol>
    {
        static DrmProtocols()
        {
            Values = new DrmProtocols(new[]
            {
                DrmProtocol.PlayReady,
                DrmProtocol.WideVine,
                DrmProtocol.FairPlay,
            });
        }

        private DrmProtocols(System.Collections.Generic.IEnumerable<DrmProtocol> values) : base(values)
        {
        }

        public static DrmProtocols Values { get; }
    }
}

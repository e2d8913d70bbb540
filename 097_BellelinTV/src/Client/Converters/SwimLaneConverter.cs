/*
 * Builds a swim lane from its definition and the user's language, and tags it with the owning
 * access point's id.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
    public class SwimLaneConverter : BaseConverter<Tuple<SwimLaneData, AccessPointData, Selberio.Core.Language>, ISwimLane>
    {
        protected override ISwimLane Convert(Tuple<SwimLaneData, AccessPointData, Selberio.Core.Language> source)
        {
            if (source == null) return null;

            // The tuple is split in the order swim lane, access point, language.
            var (sl, ap, userLanguage) = source;

            return new SwimLane(sl, userLanguage)
            {
                AccessPointId = ap.Id,
            };
        }
    }
}

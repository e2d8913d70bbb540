/*
 * Flattens a BTA access point into AccessPointData: its id and type name, display names and
 * posters keyed by language, and ordered swim lane ids.
 */
using System.Linq;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters.SwimLanes
{
    public class AccessPointConverter : IConverter<T_Accesspoint, AccessPointData>
    {
        AccessPointData IConverter<T_Accesspoint, AccessPointData>.Convert(T_Accesspoint source)
        {
            // Display names and posters whose language code matches no ISOName in
            // Language.Languages are dropped. When several entries share a language, only the
            // first is kept, so two names tagged with one code give a single dictionary entry.
            // Swim lane refs are sorted numerically by ListSort, so "10" comes after "2", and a
            // non-numeric ListSort makes int.Parse throw.
            var rsult = new AccessPointData
            {
                Id = source.ExternalID,
                Type = source.AccesspointType.Name,
                DisplayNames = source.DisplayNames
                    .Where(displayName => Language.Languages.Any(l => l.ISOName == displayName.Language))
                    .GroupBy(displayName => Language.Languages.First(l => l.ISOName == displayName.Language))
                    .ToDictionary(g => g.Key, g => g.First().Name),
                Posters = source.ApPosters
                    .Where(poster => Language.Languages.Any(l => l.ISOName == poster.Language))
                    .GroupBy(poster => Language.Languages.First(l => l.ISOName == poster.Language))
                    .ToDictionary(g => g.Key, g => g.First().Name),
                SwimLaneIds = source.ApSwimLanes
                    .OrderBy(slRef => int.Parse(slRef.ListSort))
                    .Select(slRef => slRef.Ref).ToList()
            };

            return rsult;
        }
    }
}

using System.Linq;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters.SwimLanes
{
    /// <summary>
    /// Maps a back-end access point to its data, including localised names, posters and ordered
    /// swim lanes.
    /// </summary>
    public class AccessPointConverter : IConverter<T_Accesspoint, AccessPointData>
    {
        AccessPointData IConverter<T_Accesspoint, AccessPointData>.Convert(T_Accesspoint source)
        {
            var rsult = new AccessPointData
            {
                Id = source.ExternalID,
                Type = source.AccesspointType.Name,
                DisplayNames = source.DisplayNames
                    .ToDictionary<T_DisplayName, Language, string>(displayName =>
                            Language.Languages.FirstOrDefault(l => l.ISOName == displayName.Language),
                        displayName => displayName.Name),
                Posters = source.ApPosters
                    .ToDictionary<T_LanguagePoster, Language, string>(poster =>
                            Language.Languages.FirstOrDefault(l => l.ISOName == poster.Language),
                        poster => poster.Name),
                SwimLaneIds = source.ApSwimLanes
                    .OrderBy(slRef => int.Parse(slRef.ListSort))
                    .Select(slRef => slRef.Ref).ToList()
            };

            return rsult;
        }
    }
}

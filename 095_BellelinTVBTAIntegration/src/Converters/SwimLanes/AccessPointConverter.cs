/*
 * Converts a T_Accesspoint into AccessPointData. The access-point type goes through the injected
 * type converter, and localized display names and posters become dictionaries keyed by language.
 * Swim-lane references are ordered by their ListSort value, and super-genres become a set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters.SwimLanes
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.BTAIntegration.Model;
    using AccesspointType = Bellelin.BTA.Model.AccesspointType;

    public class AccessPointConverter : BaseConverter<T_Accesspoint, AccessPointData>
    {
        private readonly IConverter<AccesspointType, Model.AccesspointType> _AccesspointTypeConverter;

        public AccessPointConverter(IConverter<AccesspointType, Model.AccesspointType> accesspointTypeConverter)
        {
            this._AccesspointTypeConverter = accesspointTypeConverter ?? throw new ArgumentNullException(nameof(accesspointTypeConverter));
        }

        protected override AccessPointData Convert(T_Accesspoint source)
        {
            AccessPointData result = new AccessPointData()
            {
                Id = source.ExternalId,
                Type = this._AccesspointTypeConverter.Convert(source.AccesspointType),
                DisplayNames = source.DisplayNames?.Where(displayName => Selberio.Core.Language.Languages.Any(l => l.ISOName == displayName.Language)).GroupBy(displayName => Selberio.Core.Language.Languages.First(l => l.ISOName == displayName.Language)).ToDictionary(g => g.Key, g => g.First().Name),
                Posters = source.ApPosters?.Where(poster => Selberio.Core.Language.Languages.Any(l => l.ISOName == poster.Language)).GroupBy(poster => Selberio.Core.Language.Languages.First(l => l.ISOName == poster.Language)).ToDictionary(g => g.Key, g => g.First().Name),
                SwimLaneIds = source.ApSwimLanes
                    .OrderBy(slRef => int.Parse(slRef.ListSort))
                    .Select(slRef => slRef.Ref).ToList(),
                Genres = source.SuperGenres == null ? null : new HashSet<string>(source.SuperGenres)
            };

            return result;
        }
    }
}

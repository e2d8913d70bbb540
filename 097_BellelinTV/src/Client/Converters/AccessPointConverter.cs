/*
 * Converts hub data and the user's language into a list of access points. For each access point it
 * builds its swim lanes through the injected swim lane converter. The server provider is passed to
 * every access point it creates.
 */
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Client.Converters
{
    public class AccessPointConverter : BaseConverter<Tuple<HubData, Language>, IList<IAccessPoint>>
    {
        private readonly IConverter<Tuple<SwimLaneData, AccessPointData, Language>, ISwimLane> _SwimLaneConverter;
        private readonly IValueProvider<ServerType, Server> _ServerProvider;

        public AccessPointConverter(IConverter<Tuple<SwimLaneData, AccessPointData, Language>, ISwimLane> swimLaneConverter, IValueProvider<ServerType, Server> serverProvider)
        {
            if (swimLaneConverter == null) throw new ArgumentNullException("swimLaneConverter");

            this._SwimLaneConverter = swimLaneConverter;
            this._ServerProvider = serverProvider;
        }

        protected override IList<IAccessPoint> Convert(Tuple<HubData, Language> source)
        {
            if (source == null) return null;

            Language userLanguage = source.Item2;

            HubData hub = source.Item1;

            return hub.AccessPoints.Select(ap =>
            {
                // Genre codes lose a leading "C." prefix, so "C.Drama" becomes "Drama". A null
                // genre list stays null.
                AccessPoint accessPoint = new AccessPoint(ap.Id, userLanguage, this._ServerProvider)
                {
                    DisplayNames = ap.DisplayNames,
                    Type = ap.Type == AccesspointType.PassionPoint ? AccessPointType.Passion : AccessPointType.Tv,
                    Posters = ap.Posters,
                    Genres = ap.Genres?.Select(s => s.StartsWith("C.") ? s.Substring(2) : s).ToList()
                };

                // Only lanes listed by this access point and marked for no language or the user's
                // language are kept. They are ordered by their position in SwimLaneIds, so ids [7,
                // 3] put lane 7 first whatever the hub definition order. Each converted lane must
                // carry the same Id, or IndexOf returns -1 and sorts it first.
                accessPoint.SwimLanes = hub.SwimLanesDefinitions.Where(sl => ap.SwimLaneIds.Contains(sl.Id)).Where(sl => sl.Language == Language.Undefined || sl.Language == userLanguage).Select(sl => this._SwimLaneConverter.Convert(new Tuple<SwimLaneData, AccessPointData, Language>(sl, ap, userLanguage))).OrderBy(sl => ap.SwimLaneIds.IndexOf(sl.Id)).ToList();

                return (IAccessPoint)accessPoint;
            }).ToList();
        }
    }
}

/*
 * Builds a swimlane's client-side data from its definition in one pass. It copies the id and
 * flags, turns the cache minute counts into TimeSpans, builds item, start-tile and end-tile
 * queries, and maps the display names by language.
 */
using Bellelin.Core.Conversion;
using System;
using System.Linq;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts a BTA swimlane <see cref="T_SwimlaneDef"/> object to a <see cref="Bellelin.TV.BTAIntegration.Model.SwimLaneData"/> object from the data models.
    /// </summary>
    public class SwimLaneDefinitionConverter : IConverter<T_SwimlaneDef, Bellelin.TV.BTAIntegration.Model.SwimLaneData>
    {
        /// <summary>
        /// The language is matched by ISO name, so an unknown UiLanguage leaves Language at its
        /// default. Cache minutes become TimeSpans, for example 90 becomes 1 hour 30 minutes.
        /// </summary>
        Bellelin.TV.BTAIntegration.Model.SwimLaneData IConverter<T_SwimlaneDef, Bellelin.TV.BTAIntegration.Model.SwimLaneData>.Convert(T_SwimlaneDef source)
        {
            // Each query's parameters are sorted ascending by ListSort. Only the item query gets a
            // Type. Display names in unknown languages are dropped. When several names share a
            // language, GroupBy keeps source order and only the first is kept, so ToDictionary
            // never sees a duplicate key.
            return new SwimLaneData
            {
                Id = source.ExternalID,
                Language = Language.Languages.FirstOrDefault(l => l.ISOName == source.UiLanguage),
                MaxCacheDuration = TimeSpan.FromMinutes(source.MaxClientCacheMinutes),
                MinCacheDuration = TimeSpan.FromMinutes(source.MinClientCacheMinutes),
                ShouldOptIn = source.OptInRequired,
                ShouldShowIfEmpty = source.ShowIfEmpty,
                ItemDisplayLimit = source.ItemDisplayLimit,

                ItemQuery = new Query
                {
                    Name = source.ItemQueryName,
                    Type = source.ItemQueryType.Name,
                    Parameters = source.ItemQueryParameters.OrderBy(qp => qp.ListSort).Select(qp => new QueryParameter { Name = qp.Name, Value = qp.ValueToken, Responsible = qp.Responsible }).ToList()
                },

                StartTileQuery = new Query
                {
                    Name = source.StartTileName,
                    Parameters = source.StartTileParameters.OrderBy(qp => qp.ListSort).Select(qp => new QueryParameter { Name = qp.Name, Value = qp.ValueToken, Responsible = qp.Responsible }).ToList()
                },

                EndTileQuery = new Query
                {
                    Name = source.EndTileName,
                    Parameters = source.EndTileParameters.OrderBy(qp => qp.ListSort).Select(qp => new QueryParameter { Name = qp.Name, Value = qp.ValueToken, Responsible = qp.Responsible }).ToList()
                },

                DisplayNames = source.DisplayNames.Where(displayName => Language.Languages.Any(l => l.ISOName == displayName.Language)).GroupBy(displayName => Language.Languages.First(l => l.ISOName == displayName.Language)).ToDictionary(g => g.Key, g => g.First().Name)
            };
        }
    }
}

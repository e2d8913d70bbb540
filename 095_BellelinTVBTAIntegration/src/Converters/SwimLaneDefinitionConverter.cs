/*
 * Translates a BTA swimlane definition into SwimLaneData: its id, language, cache limits, display
 * flags and three queries. Of the three queries, only the item query gets a type, through the
 * injected query type converter.
 */
using System;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class SwimLaneDefinitionConverter : BaseConverter<T_SwimlaneDef, SwimLaneData>
	{
		/// <summary>
		/// Maps the BTA item query type to QueryType, and the constructor rejects null.
		/// </summary>
		private readonly IBidirectionalConverter<ItemQueryTypeEnum, QueryType> _QueryTypeConverter;

		public SwimLaneDefinitionConverter(IBidirectionalConverter<ItemQueryTypeEnum, QueryType> queryTypeConverter)
		{
			_QueryTypeConverter = queryTypeConverter ?? throw new ArgumentNullException("queryTypeConverter");
		}

		/// <summary>
		/// The source is not null-checked, so a null definition throws.
		/// </summary>
		protected override SwimLaneData Convert(T_SwimlaneDef source)
		{
			// MaxClientCacheMinutes 90 gives a TimeSpan of 1.5 hours. An unknown UiLanguage leaves
			// Language at its default. Parameters with ListSort 2 then 1 come out in the order 1,
			// 2, and a null parameter list leaves Parameters null. Display names in unlisted
			// languages are dropped, and when two names share a language the first in source order
			// is kept. A null DisplayNames gives a null dictionary. ShouldShowIfEmpty is set only
			// when ShowIfEmpty equals true.
			return new SwimLaneData
			{
				Id = source.ExternalID,
				Language = Language.Languages.FirstOrDefault(l => l.ISOName == source.UiLanguage),
				MaxCacheDuration = TimeSpan.FromMinutes(source.MaxClientCacheMinutes),
				MinCacheDuration = TimeSpan.FromMinutes(source.MinClientCacheMinutes),
				ShouldOptIn = source.OptInRequired,
				ShouldShowIfEmpty = source.ShowIfEmpty == true,
				ItemDisplayLimit = source.ItemDisplayLimit,
				ItemQuery = new Query
				{
					Name = source.ItemQueryName,
					Type = _QueryTypeConverter.Convert(source.ItemQueryType),
					Parameters = source.ItemQueryParameters?.OrderBy((T_QueryParameter qp) => qp.ListSort).Select((T_QueryParameter qp) => new QueryParameter
					{
						Name = qp.Name,
						Value = qp.ValueToken,
						Responsible = qp.Responsible
					}).ToList()
				},
				StartTileQuery = new Query
				{
					Name = source.StartTileName,
					Parameters = source.StartTileParameters?.OrderBy((T_QueryParameter qp) => qp.ListSort).Select((T_QueryParameter qp) => new QueryParameter
					{
						Name = qp.Name,
						Value = qp.ValueToken,
						Responsible = qp.Responsible
					}).ToList()
				},
				EndTileQuery = new Query
				{
					Name = source.EndTileName,
					Parameters = source.EndTileParameters?.OrderBy((T_QueryParameter qp) => qp.ListSort).Select((T_QueryParameter qp) => new QueryParameter
					{
						Name = qp.Name,
						Value = qp.ValueToken,
						Responsible = qp.Responsible
					}).ToList()
				},
				DisplayNames = source.DisplayNames?.Where((T_DisplayName displayName) => Language.Languages.Any((Language l) => l.ISOName == displayName.Language)).GroupBy((T_DisplayName displayName) => Language.Languages.First((Language l) => l.ISOName == displayName.Language)).ToDictionary((IGrouping<Language, T_DisplayName> g) => g.Key, (IGrouping<Language, T_DisplayName> g) => g.First().Name)
			};
		}
	}
}

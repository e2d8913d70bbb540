/*
 * Converts hub data into a list of access points, each carrying the swim lanes it references.
 * Lanes are kept only if they are language-neutral or match the user's language. The language is
 * read once per conversion and applies to every access point. Each lane goes through the injected
 * swim-lane converter and is then ordered as the access point lists it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model = Bellelin.TV.BTAIntegration.Model;
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
	public class AccessPointConverter : IConverter<Model.HubData, IList<IAccessPoint>>
	{
		private readonly IConverter<Model.SwimLaneData, ISwimLane> _SwimLaneConverter;
		private readonly IValueProvider<Language> _LanguageProvider;
		private readonly IValueProvider<Model.ServerType, Model.Server> _ServerProvider;

		public AccessPointConverter
		(
			IConverter<Model.SwimLaneData, ISwimLane> swimLaneConverter,
			IValueProvider<Language> languageProvider,
			IValueProvider<Model.ServerType, Model.Server> serverProvider
		)
		{
			_SwimLaneConverter = swimLaneConverter ?? throw new ArgumentNullException(nameof(swimLaneConverter));
			_LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
			_ServerProvider = serverProvider;
		}

		IList<IAccessPoint> IConverter<Model.HubData, IList<IAccessPoint>>.Convert(Model.HubData hub)
		{
			// Blocks on the asynchronous provider once so that all access points below are
			// filtered against the same language.
			Language userLanguage = _LanguageProvider.GetValue(null).GetAwaiter().GetResult();

			return hub
				.AccessPoints
				.Select(
					ap => new AccessPoint(ap.Id, _LanguageProvider, _ServerProvider)
					{
						DisplayNames = ap.DisplayNames,
						Type = Enum.TryParse(ap.Type, out AccessPointType type) ? type : default(AccessPointType),
						Posters = ap.Posters,
						SwimLanes =
							hub.SwimLanesDefinitions
								.Where(sl => ap.SwimLaneIds.Contains(sl.Id))
								.Where(sl => sl.Language == Language.Undefined || sl.Language == userLanguage)
								.Select(sl => _SwimLaneConverter.Convert(sl))
								.OrderBy(sl => ap.SwimLaneIds.IndexOf(sl.Id))
								.ToList()
					})
				.ToList<IAccessPoint>();
		}
	}
}

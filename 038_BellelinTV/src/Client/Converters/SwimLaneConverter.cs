/*
 * Builds a SwimLane model for each swim-lane data record and hands it the shared language
 * provider, which the converter itself does not otherwise use.
 */
using System;
using Model = Bellelin.TV.BTAIntegration.Model;
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
	public class SwimLaneConverter : IConverter<Model.SwimLaneData, ISwimLane>
	{
		private readonly IValueProvider<Language> _LanguageProvider;

		public SwimLaneConverter(IValueProvider<Language> languageProvider)
		{
			_LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
		}

		/// <summary>
		/// Each call creates a new instance, so converting the same data twice gives two separate
		/// objects.
		/// </summary>
		ISwimLane IConverter<Model.SwimLaneData, ISwimLane>.Convert(Model.SwimLaneData source)
			=> new SwimLane(source, _LanguageProvider);
	}
}

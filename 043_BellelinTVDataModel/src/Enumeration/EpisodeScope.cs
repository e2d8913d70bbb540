/*
 * An enumeration of two episode scopes, All and New, built on BaseEnumeration with private
 * construction. Values lists them in that order. Undefined is null and is not in Values.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.Enumeration
{
	using SELTEREL.JSON;
	using Bellelin.Core.Identification;
	using System.Linq;

	public sealed class EpisodeScope : BaseEnumeration
	{
        public static readonly EpisodeScope Undefined = null;
		public static readonly EpisodeScope All = new EpisodeScope("ALL");
		public static readonly EpisodeScope New = new EpisodeScope("NEW");

		private EpisodeScope(string name) : base(name) { }

		private static readonly List<EpisodeScope> _Values;

		/// <summary>
		/// Static field initializers run before this body, so All and New are already set when they
		/// are added.
		/// </summary>
		static EpisodeScope() {

			if (_Values == null) {

				List<EpisodeScope> values = new List<EpisodeScope>();
				values.Add(EpisodeScope.All);
				values.Add(EpisodeScope.New);

				_Values = values;

			}
		}

		public static IEnumerable<EpisodeScope> Values { get { return _Values; } }
    }
}

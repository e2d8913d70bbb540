using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Search.Implementation;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Converts a <see cref="Segment"/> to a <see cref="Language"/> object.
	/// </summary>
	public class VODSegmentToSearchLanguageConverter : IConverter<Segment, Language>
	{
		#region IConverter<Segment, Language> Implementation

		/// <summary>
		/// Converts a <see cref="Segment"/> to a <see cref="Language"/> object.
		/// </summary>
		/// <param name="segment">The <see cref="Segment"/> to convert.</param>
		/// <returns>The corresponding <see cref="Language"/>.</returns>
		Language IConverter<Segment, Language>.Convert(Segment segment)
		{
			// Only Dutch and French are mapped; any other segment throws.
			if (segment == Segment.Dutch)
			{
				return Language.Dutch;
			}

			if (segment == Segment.French)
			{
				return Language.French;
			}

			throw new ArgumentOutOfRangeException("segment");
		}

		#endregion
	}
}

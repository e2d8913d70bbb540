/*
 * Copies a domain team's names into a UiTeam and turns its country flag Uri into an absolute
 * string; a null team or flag leaves the matching fields null.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	public class DomainTeamToUiTeamConverter : IDomainTeamToUiTeamConverter
	{
		public UiTeam Convert(Team source)
		{
			return new UiTeam()
			{
				AbbreviatedName = source?.AbbreviatedName,
				Name = source?.Name,
				FlagUrl = source?.CountryFlag?.AbsoluteUri
			};
		}
	}
}

using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core.Conversion;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Service <see cref="Team"/> to a UI <see cref="UiTeam"/>
	/// </summary>
	public interface IDomainTeamToUiTeamConverter : IConverter<Team, UiTeam>
	{

	}
}

using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Service <see cref="Match"/> to a UI <see cref="UiMatch"/>
	/// </summary>
	public interface IDomainMatchToUiMatchConverter : ILazyLoadingAwareConverter<Match, UiMatch>
	{

	}
}

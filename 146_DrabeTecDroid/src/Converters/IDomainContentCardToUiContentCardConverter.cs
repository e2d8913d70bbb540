using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core.Conversion;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Service <see cref="ContentCard"/> to a UI <see cref="UiContentCard"/>
	/// </summary>
	public interface IDomainContentCardToUiContentCardConverter : IConverter<ContentCard, UiContentCard>
	{

	}
}

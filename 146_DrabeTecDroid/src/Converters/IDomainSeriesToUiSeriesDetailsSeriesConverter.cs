using Mobi.Valrora.Bellelin.Pxtvui.Models.Series;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Series = Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="ISeries"/> to a UI <see cref="Series"/>
	/// </summary>
	public interface IDomainSeriesToUiSeriesDetailsSeriesConverter : IConverter<ISeries, Series>
	{
	}
}

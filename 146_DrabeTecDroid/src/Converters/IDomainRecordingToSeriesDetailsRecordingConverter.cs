using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="IRecording"/> to a UI <see cref="SeriesDetailsRecording"/>
	/// </summary>
	public interface IDomainRecordingToSeriesDetailsRecordingConverter : IConverter<IRecording, SeriesDetailsRecording>
	{
	}
}

using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="IRecording"/> to a Hub <see cref="ExtendedHubSingleRecording"/>
	/// </summary>
	public interface IDomainRecordingToHubSingleRecordingConverter : IConverter<IRecording, ExtendedHubSingleRecording>
	{
	}
}

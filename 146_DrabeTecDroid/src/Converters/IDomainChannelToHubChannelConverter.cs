using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="IChannel"/> to a Hub <see cref="ExtendedHubChannel"/>
	/// </summary>
	public interface IDomainChannelToHubChannelConverter : ILazyLoadingAwareConverter<IChannel, ExtendedHubChannel>
	{
	}
}

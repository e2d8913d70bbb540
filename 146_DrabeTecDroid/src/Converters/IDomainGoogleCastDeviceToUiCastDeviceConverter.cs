using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a discovered <see cref="IGoogleCastDevice"/> to a UI <see cref="ExtendedCastDevice"/>
	/// </summary>
	public interface IDomainGoogleCastDeviceToUiCastDeviceConverter : IConverter<IGoogleCastDevice, ExtendedCastDevice>
	{
	}
}

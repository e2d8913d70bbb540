using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="IDevice"/> to a UI <see cref="UiDevice"/>
	/// </summary>
	public interface IDomainDeviceToUiDeviceConverter : IConverter<IDevice, UiDevice>
	{
	}
}

using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters
{
	/// <summary>
	/// Interface defining the Converter from a Domain <see cref="IAccount"/> to a UI <see cref="UiAccount"/>
	/// </summary>
	public interface IDomainAccountToUiAccountConverter : IConverter<IAccount, UiAccount>
	{
	}
}

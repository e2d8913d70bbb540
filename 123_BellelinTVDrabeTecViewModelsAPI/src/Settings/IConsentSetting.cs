using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
	/// <summary>
	/// Overview of all the consents available in the settings page.
	/// </summary>
	public interface IConsentSetting
	{
		/// <summary>
		/// consent type
		/// </summary>
		ConsentType Type { get; }
		
		/// <summary>
		/// Value of the consent
		/// </summary>
		bool? Value { get; }

		/// <summary>
		/// Updates the consent
		/// </summary>
		/// <param name="value">new value for the consent</param>
		Task<IError> UpdateValue(bool value);
	}
}

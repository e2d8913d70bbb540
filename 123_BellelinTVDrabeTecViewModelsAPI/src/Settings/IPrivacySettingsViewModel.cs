using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
	/// <summary>
	/// Overview of privacy settings related data.
	/// </summary>
	public interface IPrivacySettingsViewModel
	{
		/// <summary>
		/// Each consent is updated through its own UpdateValue, which returns an IError.
		/// </summary>
		List<IConsentSetting> Consents { get;  }

		/// <summary>
		/// Fill in the data of this View Model from persistent media information. (Data displaying/refresh purpose)		
		/// </summary>
		Task RefreshData();
	}
}

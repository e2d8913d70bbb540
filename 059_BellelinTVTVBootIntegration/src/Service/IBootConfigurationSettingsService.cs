/*
 * Returns the whole boot configuration tree asynchronously as one BootConfigurationSettings.
 */
using System.Threading.Tasks;
using Bellelin.TV.TVBootIntegration.Model;

namespace Bellelin.TV.TVBootIntegration.Service
{
	public interface IBootConfigurationSettingsService
	{
		Task<BootConfigurationSettings> GetBootConfigurationSettings();
	}
}
